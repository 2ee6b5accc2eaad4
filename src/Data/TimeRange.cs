/*
 * Mutable value type holding a span of long ticks from Begin to End. Equality compares both ends,
 * Intersect narrows the range in place, and ToString prints both ends as times of day. ToString
 * falls back to the raw numbers when a value is not a valid DateTime tick count.
 */
using System;

namespace qualelia.Client.Data
{
    /// <summary>
    /// Stores a timerange, define for convenience
    /// </summary>
    [Serializable]
    public struct TimeRange
    {
        public long Begin;
        public long End;
        
        public TimeRange(long begin, long end)
        {
            Begin = begin;
            End = end;
        }

        /// <summary>
        /// End is begin plus length.Ticks. A negative TimeSpan puts End before Begin, and IsEmpty
        /// then reports the range as empty.
        /// </summary>
        public TimeRange(long begin, TimeSpan length)
        {
            Begin = begin;
            End = begin + length.Ticks;
        }

        public TimeSpan Range
        {
            get { return TimeSpan.FromTicks(End - Begin); }
        }

        public bool IsEmpty
        {
            get
            {
                // A zero-length range, where Begin equals End, also counts as empty.
                return Begin >= End;
            }
        }
        
        #region equals
        
        public static bool operator ==(TimeRange t1, TimeRange t2)
        {
            return (t1.Begin == t2.Begin && t1.End == t2.End);
        }

        public static bool operator !=(TimeRange t1, TimeRange t2)
        {
            return (t1.Begin != t2.Begin || t1.End != t2.End);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is TimeRange))
                return false;

            TimeRange t = (TimeRange)obj;
            return (this == t);
        }

        public override int GetHashCode()
        {
            // Equal ranges hash alike because both ends are used, and the long result is truncated
            // to int. Example: Begin 5,000,000 and End 5,000,010 give 5 + (-10) = -5.
            return (int) ((Begin / 1000000) + (Begin - End));
        }
#endregion

        /// <summary>
        /// Changes this instance. On a copy, such as one returned by a property, the change is
        /// lost. For disjoint ranges Begin ends up at or after End, so IsEmpty becomes true.
        /// Example: [0,10] with [20,30] gives Begin 20 and End 10.
        /// </summary>
        public void Intersect(TimeRange t)
        {
            Begin = Math.Max(Begin, t.Begin);
            End = Math.Min(End, t.End);
        }

        public override string ToString()
        {
            // new DateTime throws ArgumentOutOfRangeException for ticks outside its range, for
            // example negative values, and the catch then prints the raw longs.
            try
            {
                DateTime beginDT = new DateTime(Begin);
                DateTime exclEnd = new DateTime(End);
                // Only the time of day is printed, to microseconds. The date is dropped, so ranges
                // on different days can print alike.
                return string.Format("{0} -> {1}", beginDT.ToString("HH:mm:ss.ffffff"), exclEnd.ToString("HH:mm:ss.ffffff"));
            }
            catch(Exception)
            {
                return string.Format("{0} -> {1}", Begin, End);
            }
        }
        public string DebugString
        {
            get { return ToString(); }
        }
    }
}
