using System;
using TSLog21Data.SHIFT;
using Xunit;

namespace TSLog21.Tests
{
    public class ShiftTests
    {
        private static T Ranged<T>(T repeat, int fromHour, int toHour) where T : REPEAT
        {
            REPEAT.TIME_RANGE tr = new REPEAT.TIME_RANGE();
            tr.From = DateTime.Today.AddHours(fromHour);
            tr.To = DateTime.Today.AddHours(toHour);
            // Ranges are keyed by their start in ticks.
            repeat.TimeRanges.Add(tr.From.Ticks, tr);
            return repeat;
        }

        [Fact]
        public void EachKindIsInsideOnItsDaysAndHours()
        {
            REPEAT_WEEK week = Ranged(new REPEAT_WEEK(), 9, 13);
            week.Days[DayOfWeek.Monday] = true;
            Assert.True(week.Inside(new DateTime(2024, 1, 1, 9, 0, 0)));
            // The end of a range is excluded: 13:00 is already outside.
            Assert.True(week.Outside(new DateTime(2024, 1, 1, 13, 0, 0)));
            // 1 January 2024 is a Monday, so the 2nd is a Tuesday and the 3rd a Wednesday.
            Assert.True(week.Outside(new DateTime(2024, 1, 2, 10, 0, 0)));
            Assert.False(week.InsideDay(new DateTime(2024, 1, 3)));

            // A range ending before it starts runs past midnight, on the day it starts.
            REPEAT_WEEK night = Ranged(new REPEAT_WEEK(), 22, 6);
            night.Days[DayOfWeek.Friday] = true;
            // 6 January 2024 is a Saturday; 03:00 falls in the range that began on Friday the 5th.
            // The 5th at 03:00 belongs to Thursday night.
            Assert.True(night.Inside(new DateTime(2024, 1, 6, 3, 0, 0)));
            Assert.False(night.Inside(new DateTime(2024, 1, 5, 3, 0, 0)));

            REPEAT_DAY day = Ranged(new REPEAT_DAY(), 0, 24);
            // With Count 2, every other day counts: today, two days before and two after, but not
            // tomorrow. Beyond End (today + 3) no day counts.
            day.Count = 2;
            day.End = DateTime.Today.AddDays(3);
            Assert.True(day.Inside(DateTime.Today.AddDays(-2).AddHours(23)));
            Assert.False(day.Inside(DateTime.Today.AddDays(1)));
            Assert.True(day.Inside(DateTime.Today.AddDays(2)));
            Assert.False(day.InsideDay(DateTime.Today.AddDays(4)));

            REPEAT_MONTH_DAYS days = Ranged(new REPEAT_MONTH_DAYS(), 8, 9);
            days.Days.Add(15);
            // LAST_DAY follows the length of each month: 29 February 2024, 28 February 2023 and 30
            // April 2024.
            days.Days.Add(REPEAT_MONTH_DAYS.LAST_DAY);
            Assert.True(days.Inside(new DateTime(2024, 2, 29, 8, 30, 0)));
            Assert.False(days.Inside(new DateTime(2024, 2, 28, 8, 30, 0)));
            Assert.True(days.Inside(new DateTime(2023, 2, 28, 8, 30, 0)));
            Assert.True(days.InsideDay(new DateTime(2024, 4, 30)));
            Assert.True(days.InsideDay(new DateTime(2024, 3, 15)));
            Assert.False(days.InsideDay(new DateTime(2024, 3, 30)));

            REPEAT_MONTH_DAY monthDay = new REPEAT_MONTH_DAY { Mode = REPEAT_MONTH_DAY.DAY_MODE.LAST, Day = DayOfWeek.Friday };
            // 31 May 2024 is the last Friday of the month, and 24 May is not. The second Friday is
            // the 10th and the first is the 3rd.
            Assert.True(monthDay.InsideDay(new DateTime(2024, 5, 31)));
            Assert.False(monthDay.InsideDay(new DateTime(2024, 5, 24)));
            monthDay.Mode = REPEAT_MONTH_DAY.DAY_MODE.SECOND;
            Assert.True(monthDay.InsideDay(new DateTime(2024, 5, 10)));
            Assert.False(monthDay.InsideDay(new DateTime(2024, 5, 3)));

            REPEAT_YEAR_DATE date = new REPEAT_YEAR_DATE { Month = 2, Day = 29 };
            Assert.True(date.InsideDay(new DateTime(2024, 2, 29)));
            // 29 February is never moved to the 28th or to 1 March in a year that lacks it.
            Assert.False(date.InsideDay(new DateTime(2023, 2, 28)));
            Assert.False(date.InsideDay(new DateTime(2023, 3, 1)));

            REPEAT_YEAR_DAY yearDay = new REPEAT_YEAR_DAY { Mode = REPEAT_YEAR_DAY.DAY_MODE.LASTWORK, Month = 8 };
            // 31 August 2024 is a Saturday, so the last working day is Friday the 30th.
            Assert.True(yearDay.InsideDay(new DateTime(2024, 8, 30)));
            Assert.False(yearDay.InsideDay(new DateTime(2024, 8, 31)));
            yearDay.Mode = REPEAT_YEAR_DAY.DAY_MODE.FIRST;
            yearDay.Day = DayOfWeek.Monday;
            // The first Monday of August 2024 is the 5th.
            Assert.True(yearDay.InsideDay(new DateTime(2024, 8, 5)));
            Assert.False(yearDay.InsideDay(new DateTime(2024, 8, 12)));
            // ALWAYS matches that weekday on any date of the month. 2 September is a Monday, but
            // in the wrong month.
            yearDay.Mode = REPEAT_YEAR_DAY.DAY_MODE.ALWAYS;
            Assert.True(yearDay.InsideDay(new DateTime(2024, 8, 12)));
            Assert.False(yearDay.InsideDay(new DateTime(2024, 9, 2)));
        }

        [Fact]
        public void AnExcludeShiftCutsAnIncludeOne()
        {
            REPEAT_WEEK include = Ranged(new REPEAT_WEEK(), 9, 18);
            include.Days[DayOfWeek.Wednesday] = true;
            REPEAT_DAY exclude = Ranged(new REPEAT_DAY(), 12, 13);

            // As ucAlarmUser's preview: a minute is on duty when an INCLUDE shift holds it and no
            // EXCLUDE shift does.
            int minutes = 0;
            for (DateTime t = new DateTime(2024, 1, 3); t < new DateTime(2024, 1, 4); t = t.AddMinutes(1))
                if (include.Inside(t) && exclude.Outside(t)) minutes++;
            // 9:00–18:00 on a Wednesday is 9 h; cutting out 12:00–13:00 leaves 8 h = 480 minutes.
            Assert.Equal(8 * 60, minutes);
        }
    }
}
