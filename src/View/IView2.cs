/*
 * Adds a CanClose flag and context menu entries, keyed and sorted by string, to IView.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Client.View
{
    public interface IView2 : IView
    {
        bool CanClose { get; }

        SortedDictionary<string, EventHandler> ContextMenuEntries { get; }
    }
}
