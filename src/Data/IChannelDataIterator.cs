/*
 * Cursor over channel samples. Position it with GotoX, NextX, Next or NextPoint, read CurrentX and
 * the value, and stop once IsEob is true. Versions 2 and 3 add Int64 values, a long timebase and
 * min/max over a range.
 */
using System;

namespace qualelia.Client.Data
{
    public interface IChannelDataIterator3 : IChannelDataIterator2 {
        Int64 TimebaseLong { get; }
        void GetMinMax(TimeRange t, out float min, out float max);
    }

    public interface IChannelDataIterator2 : IChannelDataIterator {
        Int64 CurrentInt64 { get; }
    }

    public interface IChannelDataIterator
    {
        int Timebase { get; }
        long CurrentX { get; }
        float CurrentValue { get; }
        bool CurrentBool { get; }
        void GotoX(long x);
        void NextX(long x);
        void Next();
        void NextPoint();
        bool IsEob();
    }
}
