/*
 * Contract for a hosted view. It covers the view's control and type, its name and state flags, and
 * time advance with optional resync. It also covers drag handlers and events, channel update
 * notice, XML save and load, and adding and listing channels. Views are disposable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using qualelia.Client.Data;

namespace qualelia.Client.View
{   
    public interface IView : IDisposable
    {
        Control MainControl { get; }
        string ViewType { get; }
        string ViewName { get; set; }

        bool Locked { get; set; }
        bool Hidden { get; set; }
        bool Realtime { get; set; }
        
        TimeSpan UpdateTime { get; }
        
		void AdvanceTime(long timeRef, bool bTimeResync);

		void HandleBeginDrag();
		void HandleEndDrag();
		event EventHandler BeginDrag;
        event EventHandler EndDrag;

        void OnChannelsUpdated();
	
        void SaveToXml(XmlTextWriter xmlOut);
        void LoadFromXml(XmlNode xmlIn);
    
		void AddChannel(string id);
		/// <summary>
		/// Takes a list from the caller to fill instead of returning a new one.
		/// </summary>
		void GetChannels(List<string> channels);
    }
}
