namespace qualelia.Client.View
{
    /// <summary>
    /// This class is used to indicate whether you want to hide or show the tabs.
    /// </summary>
    public enum TabVisibility
    {
        /// <summary>
        /// Reset to the value before ForceHideTabs/ShowTabs was first called
        /// </summary>
        Reset,
        /// <summary>
        /// Force hide the tabs
        /// </summary>
        Hide,
        /// <summary>
        /// Show the tabs
        /// </summary>
        Show
    }
}
