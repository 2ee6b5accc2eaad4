/*
 * Callback signature that takes the sending layout tree and a string id.
 */
namespace qualelia.Client.View
{
    public delegate void LayoutNodeEventHandler(ILayoutTree sender, string /*UniqueId*/ id);
}
