using System.Windows.Forms;

namespace qualelia.Client.View
{
    /// <summary>
    /// Handler signature taking a view preferences node and an IView.
    /// </summary>
    public delegate void DynamicPropertiesEventHandler(IViewPreferencesNode prefNode, IView view);
}
