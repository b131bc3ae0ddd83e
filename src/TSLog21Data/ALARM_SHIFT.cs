using System.Text;

namespace TSLog21Data
{
    /// <summary>
    /// On-duty (INCLUDE) or off-duty (EXCLUDE) schedule of alarm user AUId; Type names the kind
    /// of Repeat (following it), which is stored through Data.
    /// </summary>
    public class ALARM_SHIFT : ITEM
    {
        public enum MODE { INCLUDE, EXCLUDE }
        public enum TYPE { DAY_BY_WEEK, WEEK_BY_DAY, MONTH, MONTH_BY_DAY, YEAR, YEAR_BY_DAY }

        public int AUId { get; set; }
        public MODE Mode { get; set; }
        public TYPE Type { get; set; }
        private SHIFT.REPEAT repeat;

        // Setting the rule sets Type to its kind (DAY_BY_WEEK for a plain REPEAT).
        public SHIFT.REPEAT Repeat
        {
            get { return repeat; }
            set
            {
                repeat = value;
                switch (value)
                {
                    case SHIFT.REPEAT_WEEK _: Type = TYPE.WEEK_BY_DAY; break;
                    case SHIFT.REPEAT_MONTH_DAY _: Type = TYPE.MONTH; break;
                    case SHIFT.REPEAT_MONTH_DAYS _: Type = TYPE.MONTH_BY_DAY; break;
                    case SHIFT.REPEAT_YEAR_DATE _: Type = TYPE.YEAR; break;
                    case SHIFT.REPEAT_YEAR_DAY _: Type = TYPE.YEAR_BY_DAY; break;
                    default: Type = TYPE.DAY_BY_WEEK; break;
                }
            }
        }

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
