using System;

namespace TSLog21Data
{
    /// <summary>
    /// Profile assigned to a fridge from a given time (a table checked by Verify).
    /// </summary>
    public class FRIDGEPROFILE : ITEM
    {
        public int FId { get; set; }
        public int PId { get; set; }
        public DateTime When { get; set; }
    }
}
