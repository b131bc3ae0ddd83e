using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace TSLog21Data
{
    /// <summary>
    /// A row of the table named like the class (see Database.cs for the mapping).
    /// Hash is the record hash: Database.Insert/Update compute it, IsValid recomputes it, so a row
    /// changed behind the program's back shows as tampered.
    /// </summary>
    public abstract class ITEM
    {
        static readonly byte[] KEY = Encoding.UTF8.GetBytes("TSLog21Data record hash key 2019");

        public int Id { get; set; } = -1;
        public string Hash { get; set; }

        public void DoHash(VERSION.VERSIONS version)
        {
            Hash = ComputeHash(version);
        }

        public bool IsValid(VERSION.VERSIONS version)
        {
            return Hash != null && Hash.Equals(ComputeHash(version));
        }

        /// <summary>
        /// False for a column left out of the hash ("Id" included).
        /// </summary>
        protected virtual bool Hashed(string column)
        {
            return true;
        }

        string ComputeHash(VERSION.VERSIONS version)
        {
            StringBuilder text = new StringBuilder(GetType().Name).Append('|').Append((int)version);
            text.Append('|').Append(Hashed("Id") ? Id : 0);
            foreach (PropertyInfo p in Database.Columns(GetType()))
            {
                if (p.Name == "Hash" || !Hashed(p.Name)) continue;
                text.Append('|').Append(Database.Text(p.GetValue(this)));
            }
            using (HMACSHA256 hmac = new HMACSHA256(KEY))
            {
                byte[] h = hmac.ComputeHash(Encoding.UTF8.GetBytes(text.ToString()));
                return BitConverter.ToString(h, 0, 12).Replace("-", "");
            }
        }
    }
}
