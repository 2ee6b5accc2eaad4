/*
 * Extends IChannelData with untyped object values per timestamp and a way to add objects.
 */
namespace qualelia.Client.Data
{
    public interface IInspectraChannelData : IChannelData
    {
        object GetObjectValue(long timestamp);
        void addObject(object obj);
    }
}
