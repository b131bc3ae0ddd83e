using System;

namespace TSLog21Data
{
    /// <summary>
    /// A current alarm of a fridge, as listed by Database.UpdateAlarm; ToString is its text.
    /// </summary>
    public class Alarm
    {
        readonly string text;

        public DateTime When { get; }
        public BRANCH B { get; }
        public FRIDGE F { get; }

        public Alarm(DateTime when, BRANCH b, FRIDGE f, string text)
        {
            When = when;
            B = b;
            F = f;
            this.text = text;
        }

        public override string ToString()
        {
            return text;
        }
    }
}
