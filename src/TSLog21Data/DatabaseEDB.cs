using System;
using System.Data.Common;

namespace TSLog21Data
{
    /// <summary>
    /// Database on the ElevateDB engine, reached through its ADO.NET provider. That engine cannot
    /// be had here: with its provider not installed every open fails, saying so.
    /// </summary>
    public class DatabaseEDB : Database
    {
        const string PROVIDER = "Elevate.ElevateDB.Data";

        public DatabaseEDB()
        {
        }

        public DatabaseEDB(string connectionString) : base(connectionString)
        {
        }

        /// <summary>
        /// LOCAL: the database folder; else the server address and port.
        /// </summary>
        public static string BuildConnectionString(string type, string address, int port, string extra)
        {
            string s = type == "LOCAL" ? "TYPE=LOCAL;CONFIGPATH=" + address : "TYPE=REMOTE;ADDRESS=" + address + ";PORT=" + port;
            s += ";DATABASE=TSLog21";
            return string.IsNullOrEmpty(extra) ? s : s + ";" + extra;
        }

        protected override DbConnection NewConnection(string connectionString)
        {
            DbConnection c;
            try
            {
                c = DbProviderFactories.GetFactory(PROVIDER).CreateConnection();
            }
            catch (Exception e)
            {
                throw new NotSupportedException("The ElevateDB database engine is not available (" + e.Message + ").", e);
            }
            c.ConnectionString = connectionString;
            return c;
        }
    }
}
