namespace qualelia.Client.View
{
    /// <summary>
    /// IViewPreferencesNode is deprecated. Use this interface for updateable settings instead.
    /// </summary>
    public interface IUpdateableViewPreferencesNode : IViewPreferencesNode
    {
        /// <summary>
        /// Reports the outcome of the update as a bool.
        /// </summary>
        bool UpdateNode();
    }
}
