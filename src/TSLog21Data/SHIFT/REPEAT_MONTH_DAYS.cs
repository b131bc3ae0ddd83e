using System;
using System.Collections.Generic;
using System.IO;

namespace TSLog21Data.SHIFT
{
    /// <summary>
    /// The listed days (1..31, LAST_DAY for the month's last) of every Count-th month.
    /// </summary>
    public class REPEAT_MONTH_DAYS : REPEAT
    {
        public const ushort LAST_DAY = 32;

        public List<ushort> Days { get; } = new List<ushort>();

        protected override bool Repeats(DateTime d)
        {
            if (!Every(Months(d))) return false;
            // A day the month lacks is skipped, not moved, so 31 never fires in April. LAST_DAY
            // gives 30 April and 28 or 29 February.
            return Days.Contains((ushort)d.Day) || (Days.Contains(LAST_DAY) && LastInMonth(d, 1));
        }

        protected override void Write(BinaryWriter w)
        {
            w.Write(Days.Count);
            foreach (ushort day in Days) w.Write(day);
        }

        protected override void Read(BinaryReader r)
        {
            // Clearing first keeps reading from appending to days already listed.
            Days.Clear();
            for (int n = r.ReadInt32(); n > 0; n--) Days.Add(r.ReadUInt16());
        }
    }
}
