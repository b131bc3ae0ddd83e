using System;

namespace TSLog21Data
{
    /// <summary>
    /// An alarm event of the log. Viewer stays "" until someone acknowledges it.
    /// </summary>
    public class EVENT : ITEM
    {
        public enum TYPE { ALARM = 0 }

        public DateTime When { get; set; }
        public string Source { get; set; } = string.Empty;
        public string Group { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public TYPE Type { get; set; }
        public string Viewer { get; set; } = string.Empty;
        public DateTime ViewedOn { get; set; }
        public string Comment { get; set; } = string.Empty;
    }
}
