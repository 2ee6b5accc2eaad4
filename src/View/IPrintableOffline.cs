using System.Collections.Generic;
using System.Drawing;

namespace qualelia.Client.View
{
    /// <summary>
    /// A view that can be printed
    /// </summary>
    public interface IPrintableOffline : IPrintable
    {

        /// <summary>
        /// PrintObject.ToCommmandInfo produces info of this shape: an empty array, or one element
        /// holding the Guid.
        /// </summary>
        void Print(Graphics printGfx, Rectangle printRect, PrintCommand printCommand, object [] printCommandInfo);
        List<PrintObject> GetPrintableObjects();
    }
}
