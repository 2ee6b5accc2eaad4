/*
 * Checks the plug-in loading path. The assembly-level ViewPluginClass attribute names TestPlugin,
 * and the test finds it through the attribute, creates it with Activator, hands it a host and asks
 * for its views. TestHost returns null for every member, which is enough because TestPlugin only
 * stores the host.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using qualelia.Client.Data;
using qualelia.Client.Tests;
using qualelia.Client.View;
using Xunit;

[assembly: ViewPluginClass(typeof(TestPlugin))]

namespace qualelia.Client.Tests
{
    public class TestPlugin : IViewPlugin
    {
        /// <summary>
        /// The field is public so the test can check that SetHost kept the same instance.
        /// </summary>
        public IViewHost Host;

        public void SetHost(IViewHost host) { Host = host; }

        public ViewInfo[] GetViews()
        {
            return new[] { new ViewInfo("Trend", "Trend", null, null), new ViewInfo("Table", "Table", null, null) };
        }

        public IView CreateView(string viewType) { return new TestView(viewType, new Control()); }
        public void GetChannels(XmlNode parentNode, List<string> channels) { }
        public IViewPreferences GetPreferences() { return null; }
    }

    public class ViewPluginTests
    {
        private class TestHost : IViewHost
        {
            public ITimeSynchronizer TimeSynchronizer { get { return null; } }
            public IDataProvider DataProvider { get { return null; } }
            public ImageList GetChannelImageList() { return null; }
            public string GetChannelIdFromClipboard(IDataObject dataObject) { return null; }
            public void Style(object control) { }
            public string HelpNamespace { get { return null; } }
        }

        [Fact]
        public void HostLoadsThePluginNamedByTheAssembly()
        {
            ViewPluginClassAttribute attribute = (ViewPluginClassAttribute)Attribute.GetCustomAttribute(
                typeof(ViewPluginTests).Assembly, typeof(ViewPluginClassAttribute));
            // Activator needs a public parameterless constructor on the named type.
            IViewPlugin plugin = (IViewPlugin)Activator.CreateInstance(attribute.PluginType);
            IViewHost host = new TestHost();
            plugin.SetHost(host);

            Assert.Same(host, ((TestPlugin)plugin).Host);
            foreach (ViewInfo info in plugin.GetViews())
                Assert.Equal(info.Type, plugin.CreateView(info.Type).ViewType);
        }
    }
}
