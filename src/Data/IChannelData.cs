/*
 * Reads a channel's sampled values over a time range through an iterator, or one value per
 * timestamp. IChannelData2 and IChannelData3 add Int64 values and a long timebase.
 */
using System;

namespace qualelia.Client.Data
{
    public interface IChannelData
    {
        /// <summary>
        /// requestedRange is passed by ref, so an implementer may change the caller's range.
        /// </summary>
        IChannelDataIterator Read(ref TimeRange requestedRange);
        int Timebase { get; }

        TimeRange AvailableTimeRange { get; }

        float GetValue(long timestamp);
    }

    public interface IChannelData2 : IChannelData {
        Int64 GetInt64(Int64 timestamp);
    }

    public interface IChannelData3 : IChannelData2 {
        Int64 TimebaseLong { get; }
    }
}
