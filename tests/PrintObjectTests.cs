/*
 * Checks ToCommmandInfo: a MainWindow print with a Guid yields an array holding just that Guid,
 * and the Full and Slave cases yield an empty array.
 */
using System;
using qualelia.Client.View;
using Xunit;

namespace qualelia.Client.Tests
{
    public class PrintObjectTests
    {
        [Fact]
        public void CommandInfoHoldsTheGuidOrNothing()
        {
            Guid id = Guid.NewGuid();
            Assert.Equal(new object[] { id }, new PrintObject(PrintCommand.MainWindow, id, "Trend").ToCommmandInfo());
            Assert.Empty(new PrintObject(PrintCommand.Full, "Layout").ToCommmandInfo());
            Assert.Empty(new PrintObject(PrintCommand.Slave, Guid.Empty, "Slave").ToCommmandInfo());
        }
    }
}
