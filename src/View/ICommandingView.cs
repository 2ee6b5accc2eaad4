/*
 * Lets a host get and set a view's ParentGUIDPrefix string.
 */
using System.Windows.Forms;

namespace qualelia.Client.View
{
    public interface ICommandingView
    {
        string ParentGUIDPrefix { get; set; }
    }
}
