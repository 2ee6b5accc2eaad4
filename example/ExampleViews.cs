/*
 * Implements a small view plug-in and a layout view for the example host. ExamplePlugin lists two
 * view types and builds an ExampleView for each. The Trend kind gets two licence numbers and the
 * TimeRange command, and every other kind gets one licence and the TimeStamp command. ExampleView
 * leaves most of IView empty and only prints what it receives through licences and commands.
 * ExampleLayout reuses ExampleView, and each Add also puts the added view's control into the
 * layout's own Panel, which is the control tree the host reorders and searches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using qualelia.Client.View;

namespace qualelia.Client.Example
{
    /// <summary>
    /// The plug-in's part: it lists its view types and creates their views.
    /// </summary>
    public class ExamplePlugin : IViewPlugin
    {
        private IViewHost host;

        public void SetHost(IViewHost host)
        {
            this.host = host;
        }

        public ViewInfo[] GetViews()
        {
            // Both names are the same here, so the display name matches the type string that
            // CreateView later receives.
            return new[] { new ViewInfo("Trend", "Trend", null, null), new ViewInfo("Table", "Table", null, null) };
        }

        public IView CreateView(string viewType)
        {
            // Any type other than "Trend", including an unknown one, falls through to the
            // Table-style view with licence 10 and the TimeStamp flag.
            if (viewType == "Trend")
                return new ExampleView(viewType, new[] { 10, 20 }, ViewCommandType.TimeRange);
            return new ExampleView(viewType, new[] { 10 }, ViewCommandType.TimeStamp);
        }

        public void GetChannels(XmlNode parentNode, List<string> channels) { }
        public IViewPreferences GetPreferences() { return null; }
    }

    /// <summary>
    /// A view that asks for option licences and takes the commands it names.
    /// </summary>
    public class ExampleView : IView, ILicensedOptionsView, ICommandableView
    {
        private string viewType;
        /// <summary>
        /// Each view owns a fresh empty Panel, and a layout adds its children's panels into it.
        /// </summary>
        private Control mainControl = new Panel();
        private int[] licenses;
        private ViewCommandType commandTypes;

        public ExampleView(string viewType, int[] licenses, ViewCommandType commandTypes)
        {
            this.viewType = viewType;
            this.licenses = licenses;
            this.commandTypes = commandTypes;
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

        public int[] GetOptionLicenses() { return licenses; }

        public void SetOptionLicenseValues(byte[] values)
        {
            // The doubled braces print literal braces. Licences and flags print in the same order,
            // so the n-th flag belongs to the n-th licence, e.g. {10,20} -> {1,0}.
            Console.WriteLine("{0}: licences {{{1}}} -> flags {{{2}}}", ViewName, string.Join(",", licenses), string.Join(",", values));
        }

        public event EventHandler OptionLicensesChanged { add { } remove { } }

        public ViewCommandType SupportedCommandTypes { get { return commandTypes; } }

        public void ExecuteCommand(IViewCommand command)
        {
            Console.WriteLine("{0} executes the {1} command", ViewName, command.Type);
        }
    }

    /// <summary>
    /// A layout holding views whose controls sit in its own panel.
    /// </summary>
    public class ExampleLayout : ExampleView, IViewContainer
    {
        private List<ContainedView> views = new List<ContainedView>();

        /// <summary>
        /// The layout has no licences and no command flags, so it asks for nothing and no command's
        /// flag ever matches its mask.
        /// </summary>
        public ExampleLayout(string viewType)
            : base(viewType, new int[0], 0)
        {
        }

        public ContainedView Add(IView view)
        {
            ContainedView containedView = new ContainedView(view, Guid.NewGuid());
            views.Add(containedView);
            // Adding the child's control is what gives the child its place in this layout's
            // control order, which the sub-view search follows.
            MainControl.Controls.Add(view.MainControl);
            return containedView;
        }

        /// <summary>
        /// The type filter is ignored, and a copy is returned so callers can't change the internal
        /// list.
        /// </summary>
        public List<ContainedView> GetContainedViews(string viewType) { return new List<ContainedView>(views); }
        /// <summary>
        /// Find returns null when no contained view has that Guid.
        /// </summary>
        public ContainedView GetContainedView(Guid guid) { return views.Find(v => v.Guid == guid); }
        public Image GetContainedImage(string viewType) { return null; }
        public ContainedView GetActiveView() { return null; }
        public void SetActiveView(ContainedView view) { }
    }
}
