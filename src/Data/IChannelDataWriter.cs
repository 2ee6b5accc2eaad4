/*
 * Reads and writes current channel values by string id, including flipping digital channels and
 * writing text values.
 */
namespace qualelia.Client.Data
{
    public interface IChannelDataWriter
    {
        float GetCurrentValue(string id);
        void FlipDigitalChannel(string id);
        void WriteChannelValue(string id, float value);
        void WriteTextChannelValue(string id, string value);
    }
}
