using System;
using System.IO;

namespace TSLog21Data.SHIFT
{
    /// <summary>
    /// In month Month (1..12) of every Count-th year: every weekday Day (ALWAYS), the first to
    /// fourth or last one, or the month's last working day (LASTWORK, Monday to Friday).
    /// </summary>
    public class REPEAT_YEAR_DAY : REPEAT
    {
        public enum DAY_MODE { ALWAYS, FIRST, SECOND, THIRD, FOURTH, LAST, LASTWORK }

        public DAY_MODE Mode { get; set; }
        public DayOfWeek Day { get; set; }
        public int Month { get; set; } = 1;

        protected override bool Repeats(DateTime d)
        {
            if (d.Month != Month || !Every(d.Year - start.Year)) return false;
            switch (Mode)
            {
                case DAY_MODE.ALWAYS: return d.DayOfWeek == Day;
                case DAY_MODE.LAST: return d.DayOfWeek == Day && LastInMonth(d, 7);
                case DAY_MODE.LASTWORK:
                    return d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday
                        && LastInMonth(d, d.DayOfWeek == DayOfWeek.Friday ? 3 : 1);
                default: return d.DayOfWeek == Day && Nth(d) == (int)Mode - 1;
            }
        }

        protected override void Write(BinaryWriter w)
        {
            w.Write((int)Mode);
            w.Write((int)Day);
            w.Write(Month);
        }

        protected override void Read(BinaryReader r)
        {
            Mode = (DAY_MODE)r.ReadInt32();
            Day = (DayOfWeek)r.ReadInt32();
            Month = r.ReadInt32();
        }
    }
}
