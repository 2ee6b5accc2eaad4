using System.Drawing;

namespace qualelia.Client.View
{
    /// <summary>
    /// A view that can be printed
    /// </summary>
    public interface IPrintable
    {
        /// <summary>
        /// preferred size for printing
        /// </summary>
        Size PixelSize { get; }

        /// <summary>
        /// Renders the view using the given graphics object at the given position
        /// </summary>
        void Print(Graphics printGfx, Rectangle printRect);
    }
}
