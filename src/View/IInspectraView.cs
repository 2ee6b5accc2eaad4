/*
 * Advances a view to a given long Inspectra reference time.
 */
namespace qualelia.Client.View
{
    public interface IInspectraView
    {
        void AdvanceInspectraTime(long inspectraRefTime);
    }
}
