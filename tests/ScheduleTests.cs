/*
 * Checks that the schedule flag enums give each day, month, week index and day of month a bit of
 * its own, so that combined values print by name and flags that were not set are not reported as
 * present.
 */
using VALRELIO.Services.AccessGate.ServiceInterface.Model;
using Xunit;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Tests
{
    public class ScheduleTests
    {
        [Fact]
        public void FirstWeekDayAndMonthAreFlagsOfTheirOwn()
        {
            var byWeek = new ScheduleByWeek { DaysOfWeek = DaysOfWeek.Sunday | DaysOfWeek.Saturday };
            var byMonth = new ScheduleByMonth { Months = Months.January | Months.December, DaysOfMonth = DaysOfMonth.D1 | DaysOfMonth.Last };
            var byWeekIndex = new ScheduleByMonthDayOfWeek { WeekIndex = WeekIndex.Second, DaysOfWeek = DaysOfWeek.Monday, Months = Months.February };

            Assert.Equal("Sunday, Saturday", byWeek.DaysOfWeek.ToString());
            Assert.Equal("January, December", byMonth.Months.ToString());
            Assert.Equal("D1, Last", byMonth.DaysOfMonth.ToString());
            // If First, Sunday or January were 0, HasFlag would always return true. These asserts
            // show that each of them has its own bit.
            Assert.False(byWeekIndex.WeekIndex.HasFlag(WeekIndex.First));
            Assert.False(byWeekIndex.DaysOfWeek.HasFlag(DaysOfWeek.Sunday));
            Assert.False(byWeekIndex.Months.HasFlag(Months.January));
            // D1 is not contained in D2 | D31, so D1's bit does not overlap with theirs.
            Assert.False((DaysOfMonth.D2 | DaysOfMonth.D31).HasFlag(DaysOfMonth.D1));
        }
    }
}
