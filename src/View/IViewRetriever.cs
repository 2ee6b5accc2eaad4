using System.Collections.Generic;

namespace qualelia.Client.View
{
    /// <summary>
    /// View retriever interface to retrieve all views of a certain view type.
    /// </summary>
    public interface IViewRetriever
    {
        /// <summary>
        /// Gets a list of all the available views of a certain type.
        /// </summary>
        /// <param name="viewType">The type of the views to retrieve.</param>
        /// <returns>List of views if successful, null otherwise.</returns>
        /// <code>
        /// if(cView.View is IViewRetriever)
        /// {
        ///   List&lt;ContainedView&gt; tempList = (cView.View as IViewRetriever).GetAllViews("TabbedView");
        ///   if(tempList != null)
        ///   {
        ///     //do something with the tempList
        ///   }
        /// }
        /// </code>
        List<ContainedView> GetAllViews(string viewType);
    }
}
