/*
 * Gets or sets whether the user may interact with a view.
 */
namespace qualelia.Client.View
{
    public interface IInteractiveView
    {
        bool AllowInteraction
        {
            get;
            set;
        }
    }
}
