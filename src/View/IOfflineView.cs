using qualelia.Client.Data;

namespace qualelia.Client.View
{
    /// <summary>
    /// Drives a view in offline mode. It sets the full, zoom and print ranges and the current time.
    /// It also handles a per-signal data memory limit in megabytes and reports the signal count.
    /// </summary>
    public interface IOfflineView
    {
        void SetOfflineRange(TimeRange timeRange, bool forceUpdate);
        void SetOfflineZoomRange(TimeRange timeRange, bool forceUpdate);
        void SetCurrentTime(long currentTime);
        void SetOfflinePrintRange(TimeRange timeRange);
        void SetMaxDataMemoryPerSignal(int nrMegabytes);
        int GetMaxDataMemoryPerSignal();
        int GetNumberOfSignals();
    }
}
