/*
 * Commands sent to a host with an untyped argument and an untyped result. Values start at 1, so
 * default(HostCommand), which is 0, names no command.
 */
namespace qualelia.Client.View
{
    public enum HostCommand
    {
        Close = 1,
        GetLayouts,
        SwitchLayout,
        Pause,
        Resume,
        GetSystemInfo,
        EnterDesign,
        PreviousLayout,
        ReloadLayout,
        OpenUserMgmt,
        ConnectToServer
    }

    public interface IHostCommand
    {
        object DoCommand(HostCommand command, object argument);
    }
}
