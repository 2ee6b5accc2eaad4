/*
 * Declares the contract for listing, loading and refreshing view layouts keyed by Guid, and for
 * reaching the layout tree, editable layouts and nested layout paths.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Client.View
{
    public interface IViewLayoutManager
    {
        Dictionary<Guid, string> GetLayouts();
        IView LoadLayout(Guid layoutguid, Guid tabbedItemGuid);
        Dictionary<Guid, string> GetLayouts(string GUIDPath);
        ILayoutTree GetLayoutTree();
        /// <summary>
        /// Overload that also names the host to load into and a flag for locking layouts.
        /// </summary>
        IView LoadLayout(Guid layoutguid, Guid tabbedItemGuid, IViewHost3 specificHost, bool bLockLayouts);
        Dictionary<Guid, HashSet<Guid>> GetEditableLayouts(Guid callerGuid, HashSet<Guid> allowedLayouts);
        void RefreshLayout();
        void SaveCurrentSubLayouts();
        void GetNestedLayoutPath(string viewPrefix, out string originalLayout, out string replacementPath);
    }
}
