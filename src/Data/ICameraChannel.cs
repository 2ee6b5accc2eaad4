/*
 * Extends IChannel with two read-only strings, Camera and VideoServer.
 */
namespace qualelia.Client.Data
{
    public interface ICameraChannel : IChannel
    {
        string Camera
        {
            get;
        }

        string VideoServer
        {
            get;
        }
    }
}
