/*
 * Adds and removes channel references by id, and tests whether an id is digital.
 */
namespace qualelia.Client.Data
{
    public interface IDataProvider
    {
        IChannelInfo[] AddReferences(string[] ids);
        void RemoveReferences(string[] ids);
        bool IsDigital(string id);
    }
}
