using System.Text;

namespace TSLog21Data
{
    /// <summary>
    /// On-duty (INCLUDE) or off-duty (EXCLUDE) schedule of alarm user AUId; Type names the kind
    /// of Repeat, which is stored through Data.
    /// </summary>
    public class ALARM_SHIFT : ITEM
    {
        public enum MODE { INCLUDE, EXCLUDE }
        public enum TYPE { DAY_BY_WEEK, WEEK_BY_DAY, MONTH, MONTH_BY_DAY, YEAR, YEAR_BY_DAY }

        public int AUId { get; set; }
        public MODE Mode { get; set; }
        public TYPE Type { get; set; }
        public SHIFT.REPEAT Repeat { get; set; }

        public byte[] Data
        {
            get { return Repeat?.Data; }
            set { Repeat = SHIFT.REPEAT.FromData(value); }
        }

        public override string ToString()
        {
            StringBuilder s = new StringBuilder(Mode + " " + Type);
            if (Repeat != null)
                foreach (SHIFT.REPEAT.TIME_RANGE r in Repeat.TimeRanges.Values)
                    s.Append(" " + r.From.ToString("HH:mm") + "-" + r.To.ToString("HH:mm"));
            return s.ToString();
        }
    }
}
