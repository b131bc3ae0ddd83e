using System;
using System.Collections.Generic;
using System.IO;

namespace TSLog21Data.SHIFT
{
    /// <summary>
    /// The checked weekdays of every Count-th week (weeks start on Monday).
    /// </summary>
    public class REPEAT_WEEK : REPEAT
    {
        public Dictionary<DayOfWeek, bool> Days { get; } = new Dictionary<DayOfWeek, bool>();

        public REPEAT_WEEK()
        {
            // Every weekday starts unchecked, so Repeats and Write can index any DayOfWeek without
            // a missing key.
            for (DayOfWeek d = DayOfWeek.Sunday; d <= DayOfWeek.Saturday; d++) Days[d] = false;
        }

        private static DateTime Monday(DateTime d)
        {
            // This steps back to Monday: Sunday (0) goes back 6 days, Monday (1) goes back 0, and
            // Saturday (6) goes back 5.
            return d.Date.AddDays(-(((int)d.DayOfWeek + 6) % 7));
        }

        protected override bool Repeats(DateTime d)
        {
            // Weeks are counted Monday to Monday, so all days of one week share a period number.
            return Days[d.DayOfWeek] && Every((Monday(d) - Monday(start)).Days / 7);
        }

        protected override void Write(BinaryWriter w)
        {
            // Seven booleans are written Sunday first, and Read expects the same order.
            for (DayOfWeek d = DayOfWeek.Sunday; d <= DayOfWeek.Saturday; d++) w.Write(Days[d]);
        }

        protected override void Read(BinaryReader r)
        {
            for (DayOfWeek d = DayOfWeek.Sunday; d <= DayOfWeek.Saturday; d++) Days[d] = r.ReadBoolean();
        }
    }
}
