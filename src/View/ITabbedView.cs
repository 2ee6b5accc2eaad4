/*
 * Lets a host set how a tabbed view shows its tabs.
 */
namespace qualelia.Client.View
{
    public interface ITabbedView
    {
        void SetTabVisibility(TabVisibility visibility);
    }
}
