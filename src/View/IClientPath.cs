/*
 * Converts path strings between absolute and relative form, in both directions.
 */
namespace qualelia.Client.View
{
    public interface IClientPath
    {
        string GetRelativePath(string absPath);
        string GetAbsolutePath(string relPath);
    }
}
