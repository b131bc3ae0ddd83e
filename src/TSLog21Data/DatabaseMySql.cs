using System.Data.Common;
using MySql.Data.MySqlClient;

namespace TSLog21Data
{
    /// <summary>
    /// Database on MySQL / MariaDB.
    /// </summary>
    public class DatabaseMySql : Database
    {
        public DatabaseMySql()
        {
        }

        public DatabaseMySql(string connectionString) : base(connectionString)
        {
        }

        /// <summary>
        /// The database "TSLog21" on server:port; type ("LOCAL" or "REMOTE") changes nothing, the
        /// server is given either way.
        /// </summary>
        public static string BuildConnectionString(string type, string server, int port, string user, string password)
        {
            MySqlConnectionStringBuilder b = new MySqlConnectionStringBuilder();
            b.Server = server;
            b.Port = (uint)port;
            b.Database = "TSLog21";
            b.UserID = user;
            b.Password = password;
            b.CharacterSet = "utf8mb4";
            return b.ConnectionString;
        }

        protected override DbConnection NewConnection(string connectionString)
        {
            return new MySqlConnection(connectionString);
        }

        public override bool LastErrorIsDuplicated()
        {
            return lastError is MySqlException && ((MySqlException)lastError).Number == 1062;
        }
    }
}
