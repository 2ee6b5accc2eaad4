/*
 * Looks up the IChannel description for a channel id string.
 */
namespace qualelia.Client.Data
{
    public interface IChannelPropertiesProvider
    {
        IChannel GetChannel(string id);
    }
}
