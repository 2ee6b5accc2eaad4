/*
 * Callbacks a view receives before it is disposed and when its ancestors change.
 */
namespace qualelia.Client.View
{
    public interface IBrowserView
    {
        void OnBeforeDisposing();
        void OnAncestorsChanged();
    }
}
