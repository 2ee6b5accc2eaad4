/*
 * Returns an interpolated float value for any long timestamp.
 */
namespace qualelia.Client.Data
{
    public interface IInterpolatedChannelData
    {
        float GetInterpolatedValue(long timestamp);
    }
}
