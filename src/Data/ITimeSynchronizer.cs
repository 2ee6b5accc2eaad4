/*
 * Converts single timestamps and TimeRange values between local and server time, in both
 * directions.
 */
namespace qualelia.Client.Data
{
    public interface ITimeSynchronizer
    {
        TimeRange LocalToServer(TimeRange localTime);
        long LocalToServer(long localTime);
        TimeRange ServerToLocal(TimeRange timestamp);
        long ServerToLocal(long timestamp);
    }
}
