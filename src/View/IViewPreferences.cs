/*
 * Declares a preferences tree whose nodes each carry a name, image, control and child nodes, with
 * load, save and dispose steps; derived interfaces add cancel, close and one more step.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace qualelia.Client.View
{
    public interface IViewPreferencesNode
    {
        string NodeName { get; }
        Image NodeImage { get; }
        Control PreferencesControl { get; }
        /// <summary>
        /// Child nodes, which let nodes nest under the top-level Nodes list.
        /// </summary>
        List<IViewPreferencesNode> Nodes { get; }
    }

    public interface IViewPreferences
    {
        List<IViewPreferencesNode> Nodes { get; }
            
        void LoadPreferences();
       
        void SavePreferences();

        //Cancel and Close methods are the responsibility of the IViewPreferences2
        
        void Dispose();
    }

    public interface IViewPreferences2 : IViewPreferences
    {
        void CancelPreferences();

        void ClosePreferences();
    }

    public interface IViewPreferences3 : IViewPreferences2
    {
        void SafeToPreferences();
    }
}
