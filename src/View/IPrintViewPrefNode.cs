/*
 * Preferences node that exposes the list of colors used for printing.
 */
using System.Collections.Generic;

namespace qualelia.Client.View
{
    public interface IPrintViewPrefNode : IViewPreferencesNode
    {
        System.Collections.Generic.IList<PrintColor> PrintColors { get; }
    }
}
