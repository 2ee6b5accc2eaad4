using System;
using System.Drawing;

namespace qualelia.Client.View
{
    /// <summary>
    /// Delegate used to indicate the method to use to update a selected node.
    /// </summary>
    /// <param name="constructorArgs">The arguments used to create an instance of the plugin, test this against enabling/disabling iconbox etc.</param>
    /// <param name="name">The name to set the Tree node.</param>
    /// <param name="image">The image to set the Tree node.</param>
    public delegate void UpdateNodeMethod(object[] constructorArgs, ref string name, ref Image image);
}
