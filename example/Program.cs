/*
 * Runs the example host from start to end. It finds the plug-in type through the assembly-level
 * ViewPluginClass attribute and creates it. It then builds a layout holding one view per listed
 * type, plus a tabbed layout with a nested Trend view, and prints the results of the ContainedView
 * searches. Afterwards it hands out licence flags, intersects two pairs of time ranges, and sends
 * a time-range command to each view whose command mask includes it.
 */
using System;
using System.Collections.Generic;
using qualelia.Client.Data;
using qualelia.Client.Example;
using qualelia.Client.View;

[assembly: ViewPluginClass(typeof(ExamplePlugin))]

namespace qualelia.Client.Example
{
    /// <summary>
    /// The host's part: loads the plug-in, lays out its views and talks to them.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The attribute is read from this assembly, where the assembly-level line above puts
            // it. Without that line the cast yields null and the next line throws.
            ViewPluginClassAttribute attribute = (ViewPluginClassAttribute)Attribute.GetCustomAttribute(
                typeof(Program).Assembly, typeof(ViewPluginClassAttribute));
            IViewPlugin plugin = (IViewPlugin)Activator.CreateInstance(attribute.PluginType);
            // This host has no data provider or time synchronizer to hand on.
            plugin.SetHost(null);
            Console.WriteLine("plug-in: " + plugin.GetType().Name);

            ExampleLayout layout = new ExampleLayout("Layout");
            foreach (ViewInfo info in plugin.GetViews())
            {
                IView view = plugin.CreateView(info.Type);
                // Names are the display name plus " 1", giving Trend 1 and Table 1.
                view.ViewName = info.DisplayName + " 1";
                layout.Add(view);
                Console.WriteLine("created view: {0} ({1})", view.ViewName, view.ViewType);
            }
            // Searches run with bLimitPlr stop at this tabbed layout type.
            ExampleLayout tabs = new ExampleLayout(ContainedView.TabbedLayoutViewType);
            tabs.ViewName = "Tabs";
            layout.Add(tabs);
            IView nested = plugin.CreateView("Trend");
            nested.ViewName = "Trend 2";
            // The Guid is kept as its default lowercase string, which is the form
            // SearchAllSubViews matches.
            string nestedGuid = tabs.Add(nested).Guid.ToString();
            // The user drags the tabs to the front: the Panel's order, not the list's, sets the order.
            layout.MainControl.Controls.SetChildIndex(tabs.MainControl, 0);

            // After the move, the panel order is Tabs, Trend 1, Table 1. The tests expect nested
            // views right after their container, so this list reads Tabs, Trend 2, Trend 1, Table
            // 1.
            List<ContainedView> all = ContainedView.GetAllSubViews("", true, false, layout);
            Print("all views", all);
            // With bLimitPlr the tabbed layout is listed but not searched, so Trend 2 drops out
            // here and in the guid search below.
            Print("all views, bLimitPlr", ContainedView.GetAllSubViews("", true, true, layout));
            Print("Trend views", ContainedView.GetAllSubViews("Trend", true, false, layout));
            Print("Trend views, bLimitPlr", ContainedView.GetAllSubViews("Trend", true, true, layout));
            Print("guid of Trend 2", ContainedView.SearchAllSubViews(nestedGuid, true, layout));
            Print("guid of Trend 2, bLimitPlr", ContainedView.SearchAllSubViews(nestedGuid, true, true, layout));
            Print("view Trend 2", ContainedView.SearchContainedView(nested, true, layout));

            // Each view gets flags in its own licence order: the Trend views, asking for {10,20},
            // get {1,0}, and Table 1, asking for {10}, gets {1}. Tabs is an ExampleView too and
            // asks for no licences.
            List<ILicensedOptionsView> licensed = new List<ILicensedOptionsView>();
            foreach (ContainedView containedView in all)
                if (containedView.View is ILicensedOptionsView)
                    licensed.Add((ILicensedOptionsView)containedView.View);
            // Licence 10 is granted; licence 20, which the Trend views ask for, is not given.
            LicensedOptionsHelper.SetOptionLicenseValues(new[] { 10 }, new byte[] { 1 }, licensed);

            DateTime day = new DateTime(2026, 12, 14);
            // A two-hour range from 10:00, intersected in place with 11:00 to 14:00, leaves 11:00
            // to 12:00.
            TimeRange range = new TimeRange(day.AddHours(10).Ticks, TimeSpan.FromHours(2));
            range.Intersect(new TimeRange(day.AddHours(11).Ticks, TimeSpan.FromHours(3)));
            Console.WriteLine("intersection: " + range);
            // These one-hour ranges don't overlap, so Intersect leaves the begin at 12:00, after
            // the end at 11:00, and IsEmpty is true.
            TimeRange disjoint = new TimeRange(day.AddHours(10).Ticks, TimeSpan.FromHours(1));
            disjoint.Intersect(new TimeRange(day.AddHours(12).Ticks, TimeSpan.FromHours(1)));
            Console.WriteLine("disjoint intersection: " + disjoint + ", empty: " + disjoint.IsEmpty);

            // TimeRange holds ticks, so DateTime(long) turns both ends back into dates.
            IViewCommand command = new TimeRangeCommand(new DateTime(range.Begin), new DateTime(range.End));
            foreach (ContainedView containedView in all)
            {
                ICommandableView commandable = containedView.View as ICommandableView;
                // A view runs the command only if its mask ANDed with the command's flag is
                // non-zero. Both Trend views pass, while Table 1 (TimeStamp) and the two layouts
                // (no flags) are skipped.
                if (commandable != null && (commandable.SupportedCommandTypes & command.Type) != 0)
                    commandable.ExecuteCommand(command);
            }
        }

        private static void Print(string what, List<ContainedView> views)
        {
            // ConvertAll maps each entry to its view's name and keeps the search's order.
            List<string> names = views.ConvertAll(v => v.View.ViewName);
            Console.WriteLine("{0}: {1}", what, string.Join(", ", names));
        }

        private static void Print(string what, ContainedView found)
        {
            Console.WriteLine("{0}: {1}", what, found == null ? "not found" : "found " + found.View.ViewName);
        }
    }
}
