/*
 * Sends view commands to all views or to listed view ids, optionally focusing one view. It also
 * builds view trees, optionally for a subcontainer, and maps view ids to names.
 */
using System.Collections.Generic;

namespace qualelia.Client.View
{
    public interface IViewCommander
    {
        void SendCommand(IViewCommand command);
        void SendCommand(IViewCommand command, List<string> viewIds);
        void SendCommand(IViewCommand command, List<string> viewIds, string focusViewId);

        IViewTree CreateViewTree();
        IViewTree CreateViewTree(IViewContainer subContainer);

        List<string> GetNames(List<string> viewIds);
    }
}
