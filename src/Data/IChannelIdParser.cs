/*
 * Derives a channel's type, display name, dimension and System.Drawing image from its string id.
 */
using System.Drawing;

namespace qualelia.Client.Data
{
    public interface IChannelIdParser
    {
        ChannelType GetChannelType(string id);
        string GetDisplayName(string id);

        int GetChannelDimension(string id);

        Image GetImage(string id);
    }
}
