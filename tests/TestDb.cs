using System;
using System.Text;
using MySql.Data.MySqlClient;
using TSLog21Data;

namespace TSLog21.Tests
{
    /// <summary>
    /// A fresh database TSLog21_&lt;random&gt; made through the library (CreateDatabase) on the
    /// test server (127.0.0.1:3306, user tslog21), dropped on Dispose.
    /// </summary>
    public class TestDb : IDisposable
    {
        public const string Server = "127.0.0.1";
        public const int Port = 3306;
        public const string User = "tslog21";
        public const string Password = "tslog21";

        public string Name { get; }
        public string ConnectionString { get; }
        public Database Data { get; }

        public TestDb()
        {
            Name = "TSLog21_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            MySqlConnectionStringBuilder b = new MySqlConnectionStringBuilder(DatabaseMySql.BuildConnectionString("LOCAL", Server, Port, User, Password));
            b.Database = Name;
            ConnectionString = b.ConnectionString;
            Data = new DatabaseMySql(ConnectionString);
            StringBuilder errors = new StringBuilder();
            if (!Data.CreateDatabase(errors) || !Data.Connect()) throw new InvalidOperationException(errors.ToString());
        }

        /// <summary>
        /// Runs SQL on the database behind the program's back.
        /// </summary>
        public int Sql(string sql)
        {
            using (MySqlConnection c = new MySqlConnection(ConnectionString))
            {
                c.Open();
                return new MySqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Data.Dispose();
            Sql("DROP DATABASE `" + Name + "`");
        }
    }
}
