/*
 * Text counterpart of IChannelData; unlike IChannelData.Read, this Read takes the range by value.
 */
namespace qualelia.Client.Data
{
    public interface ITextChannelData
    {
        ITextChannelDataIterator Read(TimeRange requestedRange);
        string GetValue(long timestamp);
    }
}
