using System;

namespace TSLog21Data
{
    /// <summary>
    /// A dated entry of a datalogger's history (a table checked by Verify).
    /// </summary>
    public class HISTORY : ITEM
    {
        public int DId { get; set; }
        public DateTime When { get; set; }
        public string What { get; set; }
    }
}
