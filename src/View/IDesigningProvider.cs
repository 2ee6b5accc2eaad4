/*
 * Reports whether design mode is active, with a flag asking for a recursive check.
 */
namespace qualelia.Client.View
{
    public interface IDesigningProvider
    {
        bool IsDesigning(bool bRecursive);
    }
}
