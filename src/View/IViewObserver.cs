using System.Collections.Generic;

namespace qualelia.Client.View
{
    /// <summary>
    /// Interface for implementing the observer pattern for views.
    /// Declares a set of methods that concrete observers must follow.
    /// </summary>
    public interface IViewObserver
    {
        #region Properties
        
        /// <summary>
        /// Gets the observed views.
        /// </summary>
        List<ContainedView> ObservedViews { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Updates the state of the observed views.
        /// </summary>
        void UpdateObservedViews();

        /// <summary>
        /// Removes the given view from the observed views.
        /// </summary>
        /// <param name="cView">The view that should be removed from the collection of observed views.</param>
        void RemoveObservedView(ContainedView cView);

        #endregion
    }
}
