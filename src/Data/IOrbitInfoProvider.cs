/*
 * Returns an untyped info object for a module number; callers must cast it.
 */
namespace qualelia.Client.Data
{
    public interface IOrbitInfoProvider
    {
        object GetOrbitInfo(int moduleNr);
    }
}
