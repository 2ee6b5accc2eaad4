/*
 * Checks TimeRange, a pair of tick values Begin and End: in-place intersection, emptiness, length,
 * equality and the text form.
 */
using System;
using qualelia.Client.Data;
using Xunit;

namespace qualelia.Client.Tests
{
    public class TimeRangeTests
    {
        [Fact]
        public void IntersectKeepsTheOverlap()
        {
            // The two-long constructor takes begin and end. Ranges 10..20 and 15..40 overlap on
            // 15..20, a Range of 5 ticks.
            TimeRange range = new TimeRange(10, 20);
            range.Intersect(new TimeRange(15, 40));
            Assert.Equal(new TimeRange(15, 20), range);
            Assert.Equal(TimeSpan.FromTicks(5), range.Range);
            Assert.False(range.IsEmpty);
        }

        [Fact]
        public void DisjointIntersectLeavesAnInvertedEmptyRange()
        {
            TimeRange range = new TimeRange(10, 20);
            // Intersect keeps the later begin and the earlier end without clamping, so disjoint
            // inputs give 30..20, which IsEmpty reports as empty.
            range.Intersect(new TimeRange(30, 40));
            Assert.Equal(30, range.Begin);
            Assert.Equal(20, range.End);
            Assert.True(range.IsEmpty);
        }

        [Fact]
        public void EqualEndsAreEmpty()
        {
            Assert.True(new TimeRange(20, 20).IsEmpty);
        }

        [Fact]
        public void LengthIsAddedToBegin()
        {
            // One second is 10,000,000 ticks, so a begin of 5 gives an end of 10000005.
            TimeRange range = new TimeRange(5, TimeSpan.FromSeconds(1));
            Assert.Equal(10000005, range.End);
            Assert.Equal(TimeSpan.FromSeconds(1), range.Range);
        }

        [Fact]
        public void EqualityComparesBothEnds()
        {
            TimeRange range = new TimeRange(10, 20);
            Assert.True(range == new TimeRange(10, 20));
            Assert.False(range != new TimeRange(10, 20));
            Assert.True(range.Equals((object)new TimeRange(10, 20)));
            Assert.True(range != new TimeRange(11, 20));
            Assert.True(range != new TimeRange(10, 21));
            Assert.False(range == new TimeRange(10, 21));
            Assert.False(range.Equals((object)new TimeRange(11, 20)));
            Assert.False(range.Equals(null));
            Assert.False(range.Equals("10 -> 20"));
        }

        [Fact]
        public void ToStringPrintsTimesOfDay()
        {
            // 1234560 ticks are 0.123456 seconds, which the text prints as six fractional digits.
            long begin = new DateTime(2020, 1, 1, 12, 34, 56).Ticks + 1234560;
            TimeRange range = new TimeRange(begin, TimeSpan.FromHours(1));
            Assert.Equal("12:34:56.123456 -> 13:34:56.123456", range.ToString());
            Assert.Equal(range.ToString(), range.DebugString);
        }

        [Fact]
        public void ToStringFallsBackToTicksOutsideDateTime()
        {
            // -5 ticks lies below the DateTime range, so both ends print as raw ticks.
            Assert.Equal("-5 -> 10", new TimeRange(-5, 10).ToString());
        }
    }
}
