using System;

namespace TSLog21Data
{
    /// <summary>
    /// A licence for a gateway MAC: Count sessions until Expiry (2000-01-01 means none). Its Hash
    /// is the activation code; it leaves out Id and When.
    /// </summary>
    public class LICENSE : ITEM
    {
        public LICENSE()
        {
            When = DateTime.Now;
            Expiry = new DateTime(2000, 1, 1);
        }

        public string MAC { get; set; }
        public int Count { get; set; }
        public DateTime When { get; set; }
        public DateTime Expiry { get; set; }

        protected override bool Hashed(string column)
        {
            return column != "Id" && column != "When";
        }

        public override string ToString()
        {
            return MAC;
        }
    }
}
