using System;
using System.IO;

namespace TSLog21Data.SHIFT
{
    /// <summary>
    /// The first (second, ...) or last weekday Day of every Count-th month.
    /// </summary>
    public class REPEAT_MONTH_DAY : REPEAT
    {
        public enum DAY_MODE { FIRST, SECOND, THIRD, FOURTH, FIFTH, SIXTH, LAST }

        public DAY_MODE Mode { get; set; }
        public DayOfWeek Day { get; set; }

        protected override bool Repeats(DateTime d)
        {
            if (d.DayOfWeek != Day || !Every(Months(d))) return false;
            // LAST uses LastInMonth instead of Nth. FIFTH matches only in months that hold five
            // such weekdays.
            return Mode == DAY_MODE.LAST ? LastInMonth(d, 7) : Nth(d) == (int)Mode;
        }

        protected override void Write(BinaryWriter w)
        {
            // Mode and then Day are written as ints, and Read takes them back in this order.
            w.Write((int)Mode);
            w.Write((int)Day);
        }

        protected override void Read(BinaryReader r)
        {
            Mode = (DAY_MODE)r.ReadInt32();
            Day = (DayOfWeek)r.ReadInt32();
        }
    }
}
