namespace qualelia.Client.View
{
    /// <summary>
    /// Command to print either the full layout or just 1 specific HistoryWindow.
    /// </summary>
    public enum PrintCommand
    {
        /// <summary>
        /// Print the full layout.
        /// </summary>
        Full,
        /// <summary>
        /// Print only the first window.
        /// </summary>
        MainWindow,
        /// <summary>
        /// Print only the second window.
        /// </summary>
        Slave
    }
}
