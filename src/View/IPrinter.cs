namespace qualelia.Client.View
{
    /// <summary>
    /// A control that is able to do printouts of views
    /// </summary>
    public interface IPrinter
    {
        /// <summary>
        /// Prints
        /// </summary>
        /// <param name="printable">what to print</param>
        /// <param name="title">a title to use, may be null</param>
        /// <param name="showSettings">true to show a setting dialog first (such as page setup dialog)</param>
        void Print(IPrintable printable, string title, bool showSettings);
    }
}
