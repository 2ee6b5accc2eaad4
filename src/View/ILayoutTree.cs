/*
 * Layout tree control that exposes its Control, a filter switch, the selection as a GUID path and
 * a name, and events for selection and double-click.
 */
using System;
using System.Windows.Forms;

namespace qualelia.Client.View
{
    public interface ILayoutTree
    {
        Control Control { get; }

        bool Filter { get; set; }

        string SelectedGuidPath { get; set; }
        string SelectedName { get; set; }

        event EventHandler AfterSelectionChanged;
        event LayoutNodeEventHandler AfterSelect;
        event LayoutNodeEventHandler DoubleClick;
    }
}
