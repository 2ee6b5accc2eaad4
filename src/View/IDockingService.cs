using System;
using Crownwood.DotNetMagic.Docking;
using System.Windows.Forms;
using System.Drawing;

namespace qualelia.Client.View
{
    /// <summary>
    /// This interface is used to register external 
    /// user interface elements to docking windows of the app framework
    /// </summary>
    public interface IDockingService
    {
        /// <summary>
        /// Registers a docking window
        /// </summary>
        /// <param name="id">ID of the window to be used with IDockingWindow.Id</param>
        /// <param name="control">Control to use as window</param>
        /// <param name="title">Title text</param>
        /// <param name="image">Image in window header</param>
        /// <param name="state">State of the window</param>
        /// <param name="size">Hidden initial size</param>
        /// <returns>IDockingWindow for the registered window, null if ID is not unique</returns>
        IDockingWindow RegisterControl(string id, Control control, string title, Image image, State state, Size size);
    }
    /// <summary>
    /// Interface for docking windows
    /// </summary>
    public interface IDockingWindow
    {
        /// <summary>
        /// returns the ID the window was registered under
        /// </summary>
        string Id { get; }

        /// <summary>
        /// returns the control the window was registered with
        /// </summary>
        Control Control { get; }

        /// <summary>
        /// gets/sets wether the window must be shown when PlayerFrame goes to FullScreen mode
        /// </summary>
        bool ShowInFullScreen { get; set; }

        /// <summary>
        /// shows the window
        /// </summary>
        void Show();

        /// <summary>
        /// hides the window
        /// </summary>
        void Hide();

        /// <summary>
        /// returns visibility state
        /// </summary>
        /// <returns>true if visible</returns>
        bool IsVisible();

        /// <summary>
        /// Raised when the window becomes visible / invisible
        /// </summary>
        event EventHandler VisibleChanged;
    }
}
