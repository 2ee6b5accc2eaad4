/*
 * Declares what a view plugin supplies to its host: view descriptions, views created by type name,
 * channel names and preferences.
 */
using System.Collections.Generic;
using System.Xml;
using qualelia.Client;

namespace qualelia.Client.View
{
    public interface IViewPlugin
    {
        void SetHost(IViewHost host);
        ViewInfo[] GetViews();
        IView CreateView(string viewType);
        void GetChannels(XmlNode parentNode, List<string> channels);
        IViewPreferences GetPreferences();
    }

    /// <summary>
    /// Adds overloads that take an explicit host.
    /// </summary>
    public interface IViewPlugin2 : IViewPlugin
    {
        IView CreateView(string viewType, IViewHost host);
        IViewPreferences GetPreferences(IViewHost host);
    }
}
