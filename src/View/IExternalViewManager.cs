/*
 * Creates external views by type string and removes a batch of them.
 */
namespace qualelia.Client.View
{
    public interface IExternalViewManager
    {
        IView AddExternalView(string viewType);
        void RemoveExternalViews(IView[] views);
    }
}
