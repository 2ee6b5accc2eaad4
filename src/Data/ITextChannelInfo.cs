/*
 * Channel info that hands out text data and its clones; ITextChannelInfo2 adds a section length.
 */
namespace qualelia.Client.Data
{
    public interface ITextChannelInfo : IChannelInfo
    {
        ITextChannelData GetTextData();
        ITextChannelData CloneTextData();
    }

    public interface ITextChannelInfo2 : ITextChannelInfo
    {
        int GetSectionLength();
    }
}
