// Stand-in for the maker's DateTimePeriod library (not available here): a calendar of periods (a
// weekday at given times, every day at given times, one span of dates), each shown with the
// strPC* strings of the program's resources.
using System;
using System.Collections.Generic;
using System.Resources;

namespace DateTimePeriod
{
    public abstract class DateTimePeriod
    {
        protected readonly DateTime from, to;
        protected readonly string note;
        protected readonly ResourceManager locRM;

        protected DateTimePeriod(DateTime from, DateTime to, string note, ResourceManager locRM)
        {
            this.from = from;
            this.to = to;
            this.note = note;
            this.locRM = locRM;
        }

        protected string Span(string format)
        {
            return locRM.GetString("strPCFrom") + " " + from.ToString(format) + " " + locRM.GetString("strPCTo") + " " + to.ToString(format) + ": " + note;
        }
    }

    /// <summary>
    /// Every given weekday, between two times
    /// </summary>
    public class DateTimePeriodWeekDay : DateTimePeriod
    {
        private readonly DayOfWeek day;

        public DateTimePeriodWeekDay(DayOfWeek day, DateTime from, DateTime to, string note, ResourceManager locRM) : base(from, to, note, locRM)
        {
            this.day = day;
        }

        public override string ToString()
        {
            return locRM.GetString("strPCEvery") + " " + locRM.GetString("strPC" + day) + " " + Span("HH:mm");
        }
    }

    /// <summary>
    /// Every day, between two times
    /// </summary>
    public class DateTimePeriodTimeSpan : DateTimePeriod
    {
        public DateTimePeriodTimeSpan(DateTime from, DateTime to, string note, ResourceManager locRM) : base(from, to, note, locRM) { }

        public override string ToString()
        {
            return Span("HH:mm");
        }
    }

    /// <summary>
    /// From one date and time to another
    /// </summary>
    public class DateTimePeriodDateTimeSpan : DateTimePeriod
    {
        public DateTimePeriodDateTimeSpan(DateTime from, DateTime to, string note, ResourceManager locRM) : base(from, to, note, locRM) { }

        public override string ToString()
        {
            return Span("dd/MM/yyyy HH:mm");
        }
    }

    public class PeriodCalendar
    {
        public List<DateTimePeriod> Periods { get; } = new List<DateTimePeriod>();

        /// <summary>
        /// Adds p unless the same period is already there
        /// </summary>
        public void Add(DateTimePeriod p)
        {
            if (!Periods.Exists(x => x.ToString() == p.ToString())) Periods.Add(p);
        }
    }
}
