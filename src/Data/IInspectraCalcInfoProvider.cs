/*
 * Returns an untyped object for an id; callers must cast it to use it.
 */
namespace qualelia.Client.Data
{
    public interface IInspectraCalcInfoProvider
    {
        object GetInspectraInfo(string id);
    }
}
