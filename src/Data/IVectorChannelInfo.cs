/*
 * Channel info for a vector channel, exposing its sub-channels as IChannelInfo entries.
 */
namespace qualelia.Client.Data
{
    public interface IVectorChannelInfo : IChannelInfo
    {
        IChannelInfo[] SubChannels
        {
            get;
        }
    }
}
