/*
 * Notification that design mode changed, passing the affected view container.
 */
namespace qualelia.Client.View
{
    public interface IDesigningChanged
    {
        void OnDesigningChanged(IViewContainer plrView);
    }
}
