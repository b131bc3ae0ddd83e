using System;
using System.IO;

namespace TSLog21Data.SHIFT
{
    /// <summary>
    /// Day Day of month Month (1..12) of every Count-th year; 29 February only in leap years.
    /// </summary>
    public class REPEAT_YEAR_DATE : REPEAT
    {
        public int Month { get; set; } = 1;
        public ushort Day { get; set; } = 1;

        protected override bool Repeats(DateTime d)
        {
            return d.Month == Month && d.Day == Day && Every(d.Year - start.Year);
        }

        protected override void Write(BinaryWriter w)
        {
            w.Write(Month);
            w.Write(Day);
        }

        protected override void Read(BinaryReader r)
        {
            Month = r.ReadInt32();
            Day = r.ReadUInt16();
        }
    }
}
