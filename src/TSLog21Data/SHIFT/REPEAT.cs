using System;
using System.Collections.Generic;
using System.IO;

namespace TSLog21Data.SHIFT
{
    /// <summary>
    /// Recurrence rule of an alarm shift: the days it repeats on (decided by each kind), every
    /// Count periods counted from the day the rule was made, up to End (MaxValue = never), and on
    /// those days the daily TimeRanges. The base rule repeats every day.
    /// </summary>
    public class REPEAT
    {
        public class TIME_RANGE
        {
            public DateTime From { get; set; }
            public DateTime To { get; set; }
        }

        public class RepeatChangedArgs : EventArgs
        {
            public RepeatChangedArgs(REPEAT r)
            {
                Repeat = r;
            }

            public REPEAT Repeat { get; }
        }

        public uint Count { get; set; } = 1;
        public DateTime End { get; set; } = DateTime.MaxValue;
        /// <summary>
        /// Daily ranges keyed by From.Ticks; only the time of day of From counts, To - From is the
        /// length (a To earlier than From runs past midnight).
        /// </summary>
        public SortedList<long, TIME_RANGE> TimeRanges { get; } = new SortedList<long, TIME_RANGE>();

        // First day of the series: the Count periods are counted from it.
        protected DateTime start = DateTime.Today;

        /// <summary>
        /// True when the rule repeats on the day of d (its time is ignored).
        /// </summary>
        public bool InsideDay(DateTime d)
        {
            d = d.Date;
            return d <= End.Date && Repeats(d);
        }

        /// <summary>
        /// True when t lies in one of the time ranges of a day the rule repeats on; a range that
        /// runs past midnight belongs to the day it starts on.
        /// </summary>
        public bool Inside(DateTime t)
        {
            foreach (TIME_RANGE r in TimeRanges.Values)
            {
                TimeSpan length = r.To - r.From;
                if (length < TimeSpan.Zero) length += TimeSpan.FromDays(1);
                DateTime day = t.TimeOfDay < r.From.TimeOfDay ? t.Date.AddDays(-1) : t.Date;
                DateTime from = day + r.From.TimeOfDay;
                if (t >= from && t < from + length && InsideDay(day)) return true;
            }
            return false;
        }

        public bool Outside(DateTime t)
        {
            return !Inside(t);
        }

        /// <summary>
        /// Serialized rule: kind, start, Count, End, ranges, then the kind's own fields.
        /// </summary>
        public byte[] Data
        {
            get
            {
                using (MemoryStream ms = new MemoryStream())
                using (BinaryWriter w = new BinaryWriter(ms))
                {
                    w.Write(GetType().Name);
                    w.Write(start.Ticks);
                    w.Write(Count);
                    w.Write(End.Ticks);
                    w.Write(TimeRanges.Count);
                    foreach (TIME_RANGE r in TimeRanges.Values)
                    {
                        w.Write(r.From.Ticks);
                        w.Write(r.To.Ticks);
                    }
                    Write(w);
                    w.Flush();
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// The rule of the kind named in data, or null when data is null or unreadable.
        /// </summary>
        internal static REPEAT FromData(byte[] data)
        {
            if (data == null) return null;
            try
            {
                using (BinaryReader r = new BinaryReader(new MemoryStream(data)))
                {
                    Type type = typeof(REPEAT).Assembly.GetType(typeof(REPEAT).Namespace + "." + r.ReadString(), true);
                    REPEAT repeat = (REPEAT)Activator.CreateInstance(type);
                    repeat.start = new DateTime(r.ReadInt64());
                    repeat.Count = r.ReadUInt32();
                    repeat.End = new DateTime(r.ReadInt64());
                    for (int n = r.ReadInt32(); n > 0; n--)
                    {
                        TIME_RANGE tr = new TIME_RANGE();
                        tr.From = new DateTime(r.ReadInt64());
                        tr.To = new DateTime(r.ReadInt64());
                        repeat.TimeRanges.Add(tr.From.Ticks, tr);
                    }
                    repeat.Read(r);
                    return repeat;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected virtual void Write(BinaryWriter w)
        {
        }

        protected virtual void Read(BinaryReader r)
        {
        }

        /// <summary>
        /// The kind's day rule for a date d (midnight).
        /// </summary>
        protected virtual bool Repeats(DateTime d)
        {
            return true;
        }

        // True on every Count-th of the periods counted from start (negative ones too).
        protected bool Every(long periods)
        {
            return periods % Math.Max(Count, 1u) == 0;
        }

        protected long Months(DateTime d)
        {
            return (d.Year - start.Year) * 12 + d.Month - start.Month;
        }

        // 0 for the first, 1 for the second ... occurrence of d's weekday in its month.
        protected static int Nth(DateTime d)
        {
            return (d.Day - 1) / 7;
        }

        protected static bool LastInMonth(DateTime d, int days)
        {
            return d.AddDays(days).Month != d.Month;
        }
    }
}
