/*
 * Wraps a view with the Guid that identifies it inside a view container. Equality and hashing use
 * only that Guid. The static helpers walk a container tree through
 * IViewContainer.GetContainedViews(null). One collects views of a given type, ordered by their
 * controls' positions in each parent's control collection. The others find a view by Guid string
 * or by reference, depth first. A view that is itself an IViewContainer is descended into when
 * recursion is asked for, and the bLimitPlr overloads do not descend into views of type
 * TabbedLayouts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace qualelia.Client.View
{
    public class ContainedView : IEquatable<ContainedView>
    {
        /// <summary>
        /// View type string that stops recursion in the overloads called with bLimitPlr true.
        /// </summary>
        public const string TabbedLayoutViewType = "TabbedLayouts";

        protected Guid guid;
        protected IView view;

        /// <summary>
        /// Neither argument is checked. A null view makes the static helpers throw when they read
        /// its properties.
        /// </summary>
        public ContainedView(IView view, Guid guid)
        {
            this.view = view;
            this.guid = guid;
        }

        public Guid Guid
        {
            get { return guid; }
        }

        public IView View
        {
            get { return view; }
        }

        #region IEquatable<ContainedView> Members

        public bool Equals(ContainedView other)
        {
            // Null gives false. Two wrappers of different views with the same Guid compare equal.
            if (other == null)
                return false;

            return guid.Equals(other.guid);
        }

        public override bool Equals(object obj)
        {
            // A non-ContainedView argument becomes null through 'as' and so compares unequal.
            return Equals(obj as ContainedView);
        }

        public override int GetHashCode()
        {
            // Matches Equals, so wrappers can serve as keys in hash sets or dictionaries by Guid.
            return guid.GetHashCode();
        }
        #endregion


        /// <summary>
        /// get all(recursive) subviews of parent (shared utilitymethod) with same viewType as passed
        /// if viewType = string.Empty then all are returned
        /// </summary>
        /// <param name="viewType"></param>
        /// <param name="bRecursive"></param>
        /// <param name="parentView"></param>
        /// <returns></returns>
        public static List<ContainedView> GetAllSubViews(string viewType, bool bRecursive, IViewContainer parentView)
        {
            // Passes bLimitPlr false, so TabbedLayouts containers are searched as well.
            return GetAllSubViews(viewType, bRecursive, false, parentView);
        }

        /// <param name="bLimitPlr">Do not search subcontainers that are not this view</param>
        public static List<ContainedView> GetAllSubViews(string viewType, bool bRecursive, bool bLimitPlr, IViewContainer parentView)
        {
            List<ContainedView> lst = new List<ContainedView>();
            // Filtering by viewType happens below; the container is always asked with null.
            List<ContainedView> containedviews = parentView.GetContainedViews(null);
            //direct order of the controls in MainControl.Parent.Controls
            containedviews.Sort(
                delegate(ContainedView x, ContainedView y)
                {
                    // Views without a MainControl or without a parent get int.MaxValue and sort
                    // after placed views. Example: child indexes 2, 0 and a detached view sort as
                    // 0, 2, detached. List.Sort is not stable, so the order among detached views
                    // may vary.
                    int xc = x.view.MainControl != null && x.view.MainControl.Parent != null ? x.view.MainControl.Parent.Controls.GetChildIndex(x.view.MainControl) : int.MaxValue;
                    int yc = y.view.MainControl != null && y.view.MainControl.Parent != null ? y.view.MainControl.Parent.Controls.GetChildIndex(y.view.MainControl) : int.MaxValue;
                    return xc.CompareTo(yc);
                }
            );

            foreach (ContainedView containedView in containedviews)
            {
                IView view = containedView.view;
                // A null or empty viewType matches every view. A match is added before its own
                // subviews, so the result is in pre-order.
                if (string.IsNullOrEmpty(viewType) || view.ViewType == viewType)
                    lst.Add(containedView);

                if (bRecursive)
                {
                    // With bLimitPlr set, a TabbedLayouts view is still added when it matches, but
                    // it is not searched inside.
                    if (!bLimitPlr || view.ViewType != TabbedLayoutViewType)
                    {
                        IViewContainer containerView = view as IViewContainer;
                        if (containerView != null)
                            lst.AddRange(GetAllSubViews(viewType, true, bLimitPlr, containerView));
                    }
                }
            }
            return lst;
        }

        public static ContainedView SearchAllSubViews(string guid, bool bRecursive, IViewContainer parentView)
        {
            // A null or empty guid returns null without touching parentView.
            if (string.IsNullOrEmpty(guid))
                return null;

            return SearchAllSubViews(guid, bRecursive, false, parentView);
        }

        public static ContainedView SearchAllSubViews(string guid, bool bRecursive, bool bLimitPlr, IViewContainer parentView)
        {
            if (string.IsNullOrEmpty(guid))
                return null;

            List<ContainedView> containedviews = parentView.GetContainedViews(null);

            foreach (ContainedView containedView in containedviews)
            {
                IView view = containedView.view;
                // Guid.ToString() gives lowercase hex with hyphens and no braces, so an uppercase
                // or braced string never matches.
                if (containedView.Guid.ToString() == guid)
                    return containedView;

                if (bRecursive)
                {
                    if (!bLimitPlr || view.ViewType != TabbedLayoutViewType)
                    {
                        IViewContainer containerView = view as IViewContainer;
                        if (containerView != null)
                        {
                            // The first hit wins: each child is checked, then its subtree, before
                            // the next child. Children are taken in the container's order and are
                            // not sorted as in GetAllSubViews.
                            ContainedView cont = SearchAllSubViews(guid, true, bLimitPlr, containerView);
                            if (cont != null)
                                return cont;
                        }
                    }
                }
            }
            return null; // not found
        }

        public static ContainedView SearchContainedView(IView view, bool bRecursive, IViewContainer parentView)
        {
            // A null view returns null without touching parentView.
            if (view == null)
                return null;

            return SearchContainedView(view, bRecursive, false, parentView);
        }

        public static ContainedView SearchContainedView(IView view, bool bRecursive, bool bLimitPlr, IViewContainer parentView)
        {
            if (view == null)
                return null;

            List<ContainedView> containedviews = parentView.GetContainedViews(null);

            foreach (ContainedView containedView in containedviews)
            {
                IView cview = containedView.view;
                // Interface operands compare by reference, so only the same instance matches.
                if (view == cview)
                    return containedView;

                if (bRecursive)
                {
                    if (!bLimitPlr || cview.ViewType != TabbedLayoutViewType)
                    {
                        IViewContainer containerView = cview as IViewContainer;
                        if (containerView != null)
                        {
                            ContainedView cont = SearchContainedView(view, true, bLimitPlr, containerView);
                            if (cont != null)
                                return cont;
                        }
                    }
                }
            }
            return null; // not found
        }
    }
}
