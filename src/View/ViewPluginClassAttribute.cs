/*
 * Assembly-level attribute naming the plugin Type an assembly provides, read through reflection on
 * the assembly. AllowMultiple keeps its default of false, so an assembly carries at most one.
 */
using System;

namespace qualelia.Client.View
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ViewPluginClassAttribute : Attribute
    {
        private Type pluginType;

        public ViewPluginClassAttribute(Type pluginType)
        {
            this.pluginType = pluginType;
        }

        public Type PluginType
        {
            get { return pluginType; }
        }
    }
}
