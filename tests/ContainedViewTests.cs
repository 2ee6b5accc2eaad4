/*
 * Pins down how ContainedView walks a tree of IViewContainer instances. Each test builds
 * containers from TestContainer and views from TestView, and places their controls by hand so that
 * control order and Add order differ. Results are expected to follow each control's position in
 * its parent, with a nested container's views right after it and views without a control or parent
 * at the end. The second argument turns recursion on. A true third argument stops the search at
 * the tabbed layout type. Guid lookups match only the lowercase default string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using qualelia.Client.View;
using Xunit;

namespace qualelia.Client.Tests
{
    public class ContainedViewTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with an empty panel and
        /// layout.
        /// </summary>
        private Panel panel = new Panel();
        private TestContainer layout;

        public ContainedViewTests()
        {
            layout = new TestContainer("Layout", panel);
        }

        /// <summary>
        /// Each call appends, so the first control placed gets index 0 in the panel.
        /// </summary>
        private Control Place()
        {
            Control control = new Control();
            panel.Controls.Add(control);
            return control;
        }

        [Fact]
        public void GetAllSubViewsFollowsTheControlOrder()
        {
            Control first = Place(), second = Place(), third = Place();
            ContainedView trend2 = layout.Add(new TestView("Trend", third));
            ContainedView table = layout.Add(new TestView("Table", first));
            ContainedView trend1 = layout.Add(new TestView("Trend", second));

            // The views were added as Trend(third), Table(first), Trend(second), and they come
            // back by control index, not by Add order.
            Assert.Equal(new[] { table, trend1, trend2 }, ContainedView.GetAllSubViews("", true, layout));
            Assert.Equal(new[] { trend1, trend2 }, ContainedView.GetAllSubViews("Trend", true, layout));
        }

        [Fact]
        public void NestedViewsFollowTheirContainerAndUnplacedViewsComeLast()
        {
            Control first = Place(), second = Place(), third = Place();
            // A null control, and below it a control never added to the panel, can't be ordered,
            // so those views come after the ordered ones.
            ContainedView noControl = layout.Add(new TestView("Trend", null));
            ContainedView last = layout.Add(new TestView("Trend", third));
            // The nested container's own control is second. Its children's controls sit in a
            // separate panel and are ordered by their index there.
            TestContainer nested = new TestContainer("Layout", second);
            ContainedView nestedView = layout.Add(nested);
            ContainedView noParent = layout.Add(new TestView("Trend", new Control()));
            ContainedView top = layout.Add(new TestView("Table", first));
            Panel nestedPanel = new Panel();
            Control inner1 = new Control(), inner2 = new Control();
            nestedPanel.Controls.AddRange(new[] { inner1, inner2 });
            ContainedView innerTrend = nested.Add(new TestView("Trend", inner2));
            ContainedView innerTable = nested.Add(new TestView("Table", inner1));

            List<ContainedView> all = ContainedView.GetAllSubViews(null, true, layout);
            // Trace: top (index 0), then nested (1) followed by its children innerTable (0) and
            // innerTrend (1), then last (2).
            Assert.Equal(new[] { top, nestedView, innerTable, innerTrend, last }, all.GetRange(0, 5));
            // The two unplaced views come last in no fixed order, hence the set comparison.
            Assert.Equal(new HashSet<ContainedView> { noControl, noParent }, new HashSet<ContainedView>(all.GetRange(5, 2)));
            Assert.Equal(new[] { innerTrend, last }, ContainedView.GetAllSubViews("Trend", true, layout).GetRange(0, 2));
            // With the second argument false, the nested children are left out.
            Assert.Equal(new[] { top, nestedView, last }, ContainedView.GetAllSubViews("", false, layout).GetRange(0, 3));
        }

        [Fact]
        public void LimitPlrListsTabbedLayoutsWithoutSearchingThem()
        {
            TestContainer tabs = new TestContainer(ContainedView.TabbedLayoutViewType, Place());
            ContainedView tabsView = layout.Add(tabs);
            ContainedView inner = tabs.Add(new TestView("Trend", null));
            IView innerView = inner.View;
            string innerGuid = inner.Guid.ToString();

            // The tabbed layout itself is returned but its inner view is not, because the third
            // argument is true.
            Assert.Equal(new[] { tabsView }, ContainedView.GetAllSubViews("", true, true, layout));
            Assert.Equal(new[] { tabsView, inner }, ContainedView.GetAllSubViews("", true, false, layout));
            Assert.Null(ContainedView.SearchAllSubViews(innerGuid, true, true, layout));
            Assert.Same(inner, ContainedView.SearchAllSubViews(innerGuid, true, false, layout));
            Assert.Null(ContainedView.SearchContainedView(innerView, true, true, layout));
            Assert.Same(inner, ContainedView.SearchContainedView(innerView, true, false, layout));
        }

        [Fact]
        public void SearchAllSubViewsFindsTheLowercaseGuidString()
        {
            TestContainer nested = new TestContainer("Layout", null);
            ContainedView sibling = layout.Add(nested);
            ContainedView inner = nested.Add(new TestView("Trend", null));
            string guid = inner.Guid.ToString();

            Assert.Same(inner, ContainedView.SearchAllSubViews(guid, true, layout));
            Assert.Same(sibling, ContainedView.SearchAllSubViews(sibling.Guid.ToString(), true, layout));
            Assert.Null(ContainedView.SearchAllSubViews(guid, false, layout));
            // Upper case and the braced B format both miss; only the default lowercase form
            // matches.
            Assert.Null(ContainedView.SearchAllSubViews(guid.ToUpperInvariant(), true, layout));
            Assert.Null(ContainedView.SearchAllSubViews(inner.Guid.ToString("B"), true, layout));
            Assert.Null(ContainedView.SearchAllSubViews(Guid.NewGuid().ToString(), true, layout));
        }

        [Fact]
        public void NoGuidOrViewFindsNothingWithoutAContainer()
        {
            // Without a container there is nothing to search, so null comes back for null or empty
            // keys rather than an exception.
            Assert.Null(ContainedView.SearchAllSubViews(null, true, null));
            Assert.Null(ContainedView.SearchAllSubViews("", true, null));
            Assert.Null(ContainedView.SearchAllSubViews("", true, false, null));
            Assert.Null(ContainedView.SearchContainedView(null, true, null));
            Assert.Null(ContainedView.SearchContainedView(null, true, false, null));
        }

        [Fact]
        public void SearchContainedViewMatchesByReference()
        {
            TestContainer nested = new TestContainer("Layout", null);
            layout.Add(nested);
            TestView view = new TestView("Trend", null);
            ContainedView inner = nested.Add(view);

            Assert.Same(inner, ContainedView.SearchContainedView(view, true, layout));
            Assert.Null(ContainedView.SearchContainedView(view, false, layout));
            // A separate view of the same type isn't matched, because the match is by reference.
            Assert.Null(ContainedView.SearchContainedView(new TestView("Trend", null), true, layout));
        }

        [Fact]
        public void EqualityUsesTheGuidAlone()
        {
            Guid guid = Guid.NewGuid();
            ContainedView first = new ContainedView(new TestView("Trend", null), guid);
            ContainedView second = new ContainedView(new TestView("Table", null), guid);
            Assert.True(first.Equals(second));
            Assert.True(first.Equals((object)second));
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            // The same view with a fresh Guid is unequal, so the Guid alone decides. A Guid value
            // is not a ContainedView and never equals one.
            Assert.False(first.Equals(new ContainedView(first.View, Guid.NewGuid())));
            Assert.False(first.Equals((ContainedView)null));
            Assert.False(first.Equals(guid));
        }
    }
}
