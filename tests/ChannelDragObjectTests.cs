/*
 * Checks that each channel drag object survives a binary serialization round trip with its runtime
 * type, its channel ids and, for InspectraChannelDragObject, its data id. Carry writes the object
 * to a memory stream and reads it back. Typing the call as the base class lets the IsType asserts
 * prove that the subclass itself survived.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using qualelia.Client.View;
using Xunit;

namespace qualelia.Client.Tests
{
    public class ChannelDragObjectTests
    {
        private static T Carry<T>(T dragObject)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, dragObject);
                // The stream is rewound before reading, because otherwise Deserialize would start
                // at the end of the written data.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void InspectraDragObjectSurvivesSerialization()
        {
            ChannelDragObject carried = Carry<ChannelDragObject>(new InspectraChannelDragObject("ch1", "data1"));
            InspectraChannelDragObject inspectra = Assert.IsType<InspectraChannelDragObject>(carried);
            Assert.Equal(new[] { "ch1" }, inspectra.Ids);
            Assert.Equal("data1", inspectra.DataId);
        }

        [Fact]
        public void EachKindKeepsItsTypeAndIds()
        {
            string[] ids = { "a", "b" };
            Assert.Equal(ids, Carry(new ChannelDragObject(ids)).Ids);
            // The single-id constructors are expected to come back as a one-element id array.
            Assert.Equal(new[] { "a" }, Carry(new ChannelDragObject("a")).Ids);
            Assert.Equal(ids, Assert.IsType<PQUChannelDragObject>(Carry<ChannelDragObject>(new PQUChannelDragObject(ids))).Ids);
            Assert.Equal(new[] { "a" }, Assert.IsType<PQUChannelDragObject>(Carry<ChannelDragObject>(new PQUChannelDragObject("a"))).Ids);
            Assert.Equal(ids, Assert.IsType<WagoChannelDragObject>(Carry<ChannelDragObject>(new WagoChannelDragObject(ids))).Ids);
            Assert.Equal(new[] { "a" }, Assert.IsType<WagoChannelDragObject>(Carry<ChannelDragObject>(new WagoChannelDragObject("a"))).Ids);
        }

        [Fact]
        public void InspectraDataIdIsEmptyWhenNotGiven()
        {
            InspectraChannelDragObject single = Carry(new InspectraChannelDragObject("a"));
            InspectraChannelDragObject many = Carry(new InspectraChannelDragObject(new[] { "a", "b" }));
            Assert.Equal(new[] { "a" }, single.Ids);
            // Without a data id, the round-tripped value is an empty string, not null.
            Assert.Equal("", single.DataId);
            Assert.Equal(new[] { "a", "b" }, many.Ids);
            Assert.Equal("", many.DataId);
        }
    }
}
