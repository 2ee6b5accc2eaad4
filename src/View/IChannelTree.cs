/*
 * Channel tree control. Combinable filter flags choose which channel kinds it shows. Selection
 * works by channel id, for one channel or several. It also covers drag permission, extra special
 * nodes, and events for selection changes and double-click.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace qualelia.Client.View
{
    [Flags]
    public enum ChannelTreeFilter
    {
        Analog = 1,
        Digital = 2,
        Technostring = 4,
        SpecialNodes = 8,
        Invalid = 16,
        TempDisabled = 32,
        Vector = 64,
        Camera = 128,
        OnlyWriteable = 256,
        Inspectra = 512,
        Placeholders = 1024,
        PQU = 2048,
        Orbit = 4096,
        /// <summary>
        /// Default is Analog plus Digital, value 3. Flags combine with |; for example Analog |
        /// Camera is 129, and HasFlag or masking tests single kinds.
        /// </summary>
        Default = Analog + Digital
    }

    public interface IChannelTree
    {
        Control Control { get; }

        bool AllowDrag { get; set; }

        ChannelTreeFilter Filter { get; set; }

        string SelectedChannel { get; set; }

        event ChannelNodeEventHandler AfterSelect;

        bool MultiSelect { get; set; }

        string[] GetSelectedChannels();

        void SelectChannels(string[] channels);

        event EventHandler AfterSelectionChanged;

        string AddSpecialNode(string text, Image image);

        event ChannelNodeEventHandler DoubleClick;
    }

    public delegate void ChannelNodeEventHandler(IChannelTree sender, string id);
}
