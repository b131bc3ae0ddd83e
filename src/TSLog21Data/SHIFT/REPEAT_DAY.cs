using System;

namespace TSLog21Data.SHIFT
{
    /// <summary>
    /// Every Count days.
    /// </summary>
    public class REPEAT_DAY : REPEAT
    {
        protected override bool Repeats(DateTime d)
        {
            return Every((d - start.Date).Days);
        }
    }
}
