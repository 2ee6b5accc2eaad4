/*
 * Checks that each IViewCommand reports its own ViewCommandType flag, and that a view's
 * supported-types mask selects commands with a bitwise AND.
 */
using System;
using qualelia.Client.View;
using Xunit;

namespace qualelia.Client.Tests
{
    public class ViewCommandsTests
    {
        private class CommandableView : ICommandableView
        {
            public ViewCommandType SupportedCommandTypes
            {
                get { return ViewCommandType.TimeRange | ViewCommandType.EventRow; }
            }

            public void ExecuteCommand(IViewCommand command) { }
        }

        [Fact]
        public void EachCommandNamesItsOwnFlag()
        {
            // commands and types are parallel arrays, so entry i of one must match entry i of the
            // other.
            IViewCommand[] commands =
            {
                new TimeStampCommand(DateTime.Now), new TimeRangeCommand(DateTime.Now, DateTime.Now),
                new EventRowCommand(), new HDTimeAxisCommand(DateTime.Now, HDTimeAxisCommandType.Play),
                new OriginalLayoutCommand("panel", true), new QPanelDesignCommand(true)
            };
            ViewCommandType[] types =
            {
                ViewCommandType.TimeStamp, ViewCommandType.TimeRange, ViewCommandType.EventRow,
                ViewCommandType.HDTimeAxis, ViewCommandType.OriginalLayout, ViewCommandType.QPanelDesign
            };
            ICommandableView view = new CommandableView();
            for (int i = 0; i < commands.Length; i++)
            {
                Assert.Equal(types[i], commands[i].Type);
                // The view's mask is TimeRange | EventRow, so only those two commands overlap it.
                bool supported = commands[i] is TimeRangeCommand || commands[i] is EventRowCommand;
                Assert.Equal(supported, (view.SupportedCommandTypes & commands[i].Type) != 0);
            }
        }
    }
}
