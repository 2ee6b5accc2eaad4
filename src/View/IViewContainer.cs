/*
 * Container of views that lists them by type, finds one by Guid, gives an image per view type, and
 * gets or sets the active view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace qualelia.Client.View
{
    public interface IViewContainer
    {
        List<ContainedView> GetContainedViews(string viewType);
        ContainedView GetContainedView(Guid guid);
        Image GetContainedImage(string viewType);

        ContainedView GetActiveView();
        void SetActiveView(ContainedView view);
    }

}
