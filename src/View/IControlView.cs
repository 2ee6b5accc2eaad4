/*
 * Remote control of a graph view: play state, auto color and auto scale, zoom out, adding or
 * clearing channels, and toolbar visibility. ShowToolbar is write-only.
 */
using System.Windows.Forms;

namespace qualelia.Client.View
{
    public interface IControlView
    {
        void GraphSetPlay(bool play);
        bool GraphGetPlay();
        void GraphAutoColor();
        void GraphAutoScale();
        void GraphZoomOut(bool all);
        void AddChannel(string id, bool newGraph, bool newYAxis);
        void DeleteAllChannels();
        bool ShowToolbar { set; }
    }
}
