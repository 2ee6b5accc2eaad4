/*
 * Pairs a channel id with its description, its data, a settable Valid flag and a data clone.
 */
namespace qualelia.Client.Data
{
    public interface IChannelInfo
    {
        string Id { get; }
        IChannel Channel { get; }
        bool Valid { get; set; }
        IChannelData Data { get; }
        IChannelData CloneData();
    }
}
