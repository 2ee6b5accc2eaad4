/*
 * Supplies minimal IView and IViewContainer implementations for the tests. TestView takes its
 * control from the caller, which may be null or parentless, so a test can place the view anywhere
 * in a control tree. TestContainer keeps contained views in Add order and never touches controls,
 * leaving placement to each test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using qualelia.Client.View;

namespace qualelia.Client.Tests
{
    /// <summary>
    /// A view as a plug-in implements it, with only what the tests read.
    /// </summary>
    public class TestView : IView
    {
        private string viewType;
        private Control mainControl;

        /// <summary>
        /// The control is held as given. If it is null, the view has no place in any control order.
        /// </summary>
        public TestView(string viewType, Control mainControl)
        {
            this.viewType = viewType;
            this.mainControl = mainControl;
        }

        public Control MainControl { get { return mainControl; } }
        public string ViewType { get { return viewType; } }
        public string ViewName { get; set; }
        public bool Locked { get; set; }
        public bool Hidden { get; set; }
        public bool Realtime { get; set; }
        public TimeSpan UpdateTime { get { return TimeSpan.Zero; } }
        public event EventHandler BeginDrag { add { } remove { } }
        public event EventHandler EndDrag { add { } remove { } }

        public void AdvanceTime(long timeRef, bool bTimeResync) { }
        public void HandleBeginDrag() { }
        public void HandleEndDrag() { }
        public void OnChannelsUpdated() { }
        public void SaveToXml(XmlTextWriter xmlOut) { }
        public void LoadFromXml(XmlNode xmlIn) { }
        public void AddChannel(string id) { }
        public void GetChannels(List<string> channels) { }
        public void Dispose() { }
    }

    /// <summary>
    /// A layout view holding other views in the order they were added.
    /// </summary>
    public class TestContainer : TestView, IViewContainer
    {
        private List<ContainedView> views = new List<ContainedView>();

        public TestContainer(string viewType, Control mainControl)
            : base(viewType, mainControl)
        {
        }

        public ContainedView Add(IView view)
        {
            // Each Add gets a fresh Guid, so adding the same view twice yields two entries that
            // are unequal.
            ContainedView containedView = new ContainedView(view, Guid.NewGuid());
            views.Add(containedView);
            return containedView;
        }

        public List<ContainedView> GetContainedViews(string viewType)
        {
            // The type filter is ignored and a copy is returned, so the tests see every child in
            // Add order.
            return new List<ContainedView>(views);
        }

        /// <summary>
        /// These members throw, so a test fails if the search code calls them.
        /// </summary>
        public ContainedView GetContainedView(Guid guid) { throw new NotSupportedException(); }
        public Image GetContainedImage(string viewType) { throw new NotSupportedException(); }
        public ContainedView GetActiveView() { throw new NotSupportedException(); }
        public void SetActiveView(ContainedView view) { throw new NotSupportedException(); }
    }
}
