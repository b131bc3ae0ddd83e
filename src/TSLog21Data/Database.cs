using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace TSLog21Data
{
    // The data library's core: connection, mapping, CRUD, traces, configuration, backup.
    //
    // Mapping: every ITEM subclass is one table named like the class. Its columns are the public
    // read/write instance properties of plain types (int, uint, ushort, long, bool, double,
    // string, DateTime, TimeSpan, byte[], enums); Id is INT AUTO_INCREMENT PRIMARY KEY. The class
    // needs a parameterless constructor (it may be private) and nothing else: queries are
    //     Select<FRIDGE>("WHERE `BId` = @b ORDER BY `Name`", "@b", branch.Id)
    // (SQL after "SELECT * FROM `FRIDGE` ", then name/value pairs), and Insert / Update /
    // Delete(ITEM) write rows, re-hashing each record (ITEM.Hash). Execute and Scalar run other
    // statements the same way. Quote column names: `When`, `Group`, `Before` are SQL words.
    // Stored values: double NaN as NULL, TimeSpan as BIGINT ticks, enums as INT, bool as TINYINT(1).
    //
    // Schema: the embedded resource Schema.sql, run statement by statement (split at ';') by
    // CreateDatabase and UpgradeDatabase. Part 1 (core) tables come first; part 2 (archive,
    // Database.Archive.cs) and part 3 (alarms, Database.Alarms.cs) append their tables in their
    // own sections at its end.
    public abstract partial class Database : IDisposable
    {
        public enum AUDIT_MODE { NONE, ALL, AUDITED, NOT_AUDITED }

        public interface DatabaseUpgradeProgressInterface
        {
            void CurrentProgress(int p);
            void OverallProgress(int p);
            void Log(string s);
        }

        public delegate void BackupRestoreProgress(double p, string s);
        public delegate void LogHandler(string message);

        /// <summary>
        /// Collects what the database logs into one text.
        /// </summary>
        public class StringLogHandler
        {
            readonly StringBuilder text = new StringBuilder();

            public void LogHandler(string message)
            {
                lock (text) text.AppendLine(message);
            }

            public override string ToString()
            {
                lock (text) return text.ToString();
            }
        }

        public event LogHandler Log;

        // The session: stamps traces and commands.
        public USER user;
        public WORKSTATION workstation;

        protected string connectionString;
        protected Exception lastError;
        DbConnection connection;
        object sync = new object();

        protected Database()
        {
        }

        protected Database(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// A new, closed connection of the engine; throws when the engine cannot be reached.
        /// </summary>
        protected abstract DbConnection NewConnection(string connectionString);

        public virtual bool LastErrorIsDuplicated()
        {
            return false;
        }

        #region Connection

        public bool Connect()
        {
            lock (sync)
            {
                try
                {
                    Open();
                    return true;
                }
                catch (Exception e)
                {
                    Error(e);
                    return false;
                }
            }
        }

        DbConnection Open()
        {
            if (connection == null) connection = NewConnection(connectionString);
            if (connection.State != ConnectionState.Open)
            {
                connection.Close();
                connection.Open();
            }
            return connection;
        }

        /// <summary>
        /// "" when the server can be reached with the user and password (its database need not
        /// exist yet), else the error text.
        /// </summary>
        public string TestDatabase()
        {
            return TestDatabase(connectionString);
        }

        public string TestDatabase(string connectionString)
        {
            try
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = connectionString;
                b.Remove("Database");
                using (DbConnection c = NewConnection(b.ConnectionString))
                {
                    c.Open();
                }
                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        /// <summary>
        /// The same database on a connection of its own (for worker threads).
        /// </summary>
        public Database Clone()
        {
            Database d = (Database)MemberwiseClone();
            d.connection = null;
            d.lastError = null;
            d.sync = new object();
            return d;
        }

        public void Dispose()
        {
            lock (sync)
            {
                connection?.Dispose();
                connection = null;
            }
        }

        void Error(Exception e)
        {
            lastError = e;
            Log?.Invoke(e.Message);
        }

        #endregion
        #region Mapping

        static readonly ConcurrentDictionary<Type, PropertyInfo[]> columns = new ConcurrentDictionary<Type, PropertyInfo[]>();

        /// <summary>
        /// The stored properties of an ITEM type but Id, by name.
        /// </summary>
        internal static PropertyInfo[] Columns(Type type)
        {
            return columns.GetOrAdd(type, t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.Name != "Id" && p.GetGetMethod() != null && p.GetSetMethod() != null
                    && p.GetIndexParameters().Length == 0 && Plain(p.PropertyType))
                .OrderBy(p => p.Name, StringComparer.Ordinal).ToArray());
        }

        static bool Plain(Type t)
        {
            return t.IsEnum || t == typeof(int) || t == typeof(uint) || t == typeof(ushort) || t == typeof(long)
                || t == typeof(bool) || t == typeof(double) || t == typeof(string) || t == typeof(DateTime)
                || t == typeof(TimeSpan) || t == typeof(byte[]);
        }

        static PropertyInfo Column(Type type, string name)
        {
            if (name.Equals("Id", StringComparison.OrdinalIgnoreCase)) return type.GetProperty("Id");
            return Columns(type).FirstOrDefault(p => p.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        static object ToDb(object v)
        {
            if (v == null || (v is double && double.IsNaN((double)v))) return DBNull.Value;
            if (v is TimeSpan) return ((TimeSpan)v).Ticks;
            if (v is Enum) return Convert.ToInt32(v);
            return v;
        }

        static object FromDb(object v, Type t)
        {
            if (v == null || v is DBNull)
            {
                if (t == typeof(double)) return double.NaN;
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            }
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(v));
            if (t == typeof(TimeSpan)) return TimeSpan.FromTicks(Convert.ToInt64(v));
            if (t == typeof(byte[])) return v;
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A stored value as invariant text, as it is hashed and as changes show it.
        /// </summary>
        internal static string Text(object v)
        {
            switch (v)
            {
                case null: return "";
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
                case double x: return x.ToString("R", CultureInfo.InvariantCulture);
                case bool b: return b ? "1" : "0";
                case byte[] a: return Convert.ToBase64String(a);
                case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                case TimeSpan s: return s.Ticks.ToString(CultureInfo.InvariantCulture);
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        DbCommand Command(string sql, object[] parameters)
        {
            DbCommand c = Open().CreateCommand();
            c.CommandText = sql;
            for (int i = 0; i + 1 < parameters.Length; i += 2)
            {
                DbParameter p = c.CreateParameter();
                p.ParameterName = (string)parameters[i];
                p.Value = ToDb(parameters[i + 1]);
                c.Parameters.Add(p);
            }
            return c;
        }

        /// <summary>
        /// Runs a statement with name/value parameter pairs: the rows affected, -1 on error.
        /// </summary>
        protected int Execute(string sql, params object[] parameters)
        {
            lock (sync)
            {
                try
                {
                    using (DbCommand c = Command(sql, parameters)) return c.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    Error(e);
                    return -1;
                }
            }
        }

        /// <summary>
        /// The first value a query returns; null when none or on error.
        /// </summary>
        protected object Scalar(string sql, params object[] parameters)
        {
            lock (sync)
            {
                try
                {
                    using (DbCommand c = Command(sql, parameters))
                    {
                        object v = c.ExecuteScalar();
                        return v is DBNull ? null : v;
                    }
                }
                catch (Exception e)
                {
                    Error(e);
                    return null;
                }
            }
        }

        /// <summary>
        /// Rows of T's table: "SELECT * FROM `T` " + sql, with name/value parameter pairs.
        /// Empty on error.
        /// </summary>
        protected BindingList<T> Select<T>(string sql, params object[] parameters) where T : ITEM
        {
            return new BindingList<T>(Select(typeof(T), sql, parameters).Cast<T>().ToList());
        }

        protected List<ITEM> Select(Type type, string sql, params object[] parameters)
        {
            List<ITEM> items = new List<ITEM>();
            lock (sync)
            {
                try
                {
                    using (DbCommand c = Command("SELECT * FROM `" + type.Name + "` " + sql, parameters))
                    using (DbDataReader r = c.ExecuteReader())
                    {
                        PropertyInfo[] map = new PropertyInfo[r.FieldCount];
                        for (int i = 0; i < map.Length; i++) map[i] = Column(type, r.GetName(i));
                        while (r.Read())
                        {
                            ITEM item = (ITEM)Activator.CreateInstance(type, true);
                            for (int i = 0; i < map.Length; i++)
                            {
                                if (map[i] != null) map[i].SetValue(item, FromDb(r.GetValue(i), map[i].PropertyType));
                            }
                            items.Add(item);
                        }
                    }
                }
                catch (Exception e)
                {
                    Error(e);
                }
            }
            return items;
        }

        static object[] Values(ITEM item, PropertyInfo[] columns)
        {
            List<object> values = new List<object>();
            foreach (PropertyInfo p in columns)
            {
                values.Add("@" + p.Name);
                values.Add(p.GetValue(item));
            }
            return values.ToArray();
        }

        #endregion
        #region CRUD

        /// <summary>
        /// Stores a new row and sets its Id and Hash. False on error (see LastErrorIsDuplicated).
        /// </summary>
        public bool Insert(ITEM item)
        {
            PropertyInfo[] columns = Columns(item.GetType());
            string table = "`" + item.GetType().Name + "`";
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", columns.Select(p => "`" + p.Name + "`"))
                + ") VALUES (" + string.Join(", ", columns.Select(p => "@" + p.Name)) + "); SELECT LAST_INSERT_ID();";
            object id = Scalar(sql, Values(item, columns));
            if (id == null) return false;
            item.Id = Convert.ToInt32(id);
            item.DoHash(VERSION.Last());
            return Execute("UPDATE " + table + " SET `Hash` = @Hash WHERE `Id` = @Id", "@Hash", item.Hash, "@Id", item.Id) > 0;
        }

        public bool Update(ITEM item)
        {
            return Update(item, VERSION.Last());
        }

        /// <summary>
        /// Writes every column of the row, hashed with the given version.
        /// </summary>
        public bool Update(ITEM item, VERSION.VERSIONS version)
        {
            item.DoHash(version);
            PropertyInfo[] columns = Columns(item.GetType());
            string sql = "UPDATE `" + item.GetType().Name + "` SET "
                + string.Join(", ", columns.Select(p => "`" + p.Name + "` = @" + p.Name)) + " WHERE `Id` = @Id";
            return Execute(sql, Values(item, columns).Concat(new object[] { "@Id", item.Id }).ToArray()) > 0;
        }

        public bool Delete(ITEM item)
        {
            return Execute("DELETE FROM `" + item.GetType().Name + "` WHERE `Id` = @Id", "@Id", item.Id) > 0;
        }

        /// <summary>
        /// The rows of an ITEM type by Id, soft-deleted ones left out.
        /// </summary>
        public BindingList<ITEM> Items(Type type)
        {
            string sql = Column(type, "Deleted") != null ? "WHERE `Deleted` = 0 ORDER BY `Id`" : "ORDER BY `Id`";
            return new BindingList<ITEM>(Select(type, sql));
        }

        #endregion
        #region Schema, upgrade, backup

        static List<string> Schema()
        {
            using (Stream s = typeof(Database).Assembly.GetManifestResourceStream("TSLog21Data.Schema.sql"))
            using (StreamReader r = new StreamReader(s))
            {
                string text = Regex.Replace(r.ReadToEnd(), @"^\s*--.*$", "", RegexOptions.Multiline);
                return text.Split(';').Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
            }
        }

        /// <summary>
        /// Drops the database the connection string names, creates it again with the schema.
        /// </summary>
        public bool CreateDatabase(StringBuilder errors)
        {
            try
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = connectionString;
                string name = Convert.ToString(b["Database"]).Replace("`", "``");
                b.Remove("Database");
                using (DbConnection c = NewConnection(b.ConnectionString))
                {
                    c.Open();
                    using (DbCommand cmd = c.CreateCommand())
                    {
                        cmd.CommandText = "DROP DATABASE IF EXISTS `" + name + "`; CREATE DATABASE `" + name + "` CHARACTER SET utf8mb4";
                        cmd.ExecuteNonQuery();
                    }
                }
                Dispose();
                foreach (string sql in Schema())
                {
                    if (Execute(sql) < 0)
                    {
                        errors.AppendLine(lastError.Message);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                Error(e);
                errors.AppendLine(e.Message);
                return false;
            }
        }

        List<string> Tables()
        {
            List<string> tables = new List<string>();
            lock (sync)
            {
                try
                {
                    using (DbCommand c = Command("SHOW TABLES", new object[0]))
                    using (DbDataReader r = c.ExecuteReader())
                    {
                        while (r.Read()) tables.Add(r.GetString(0));
                    }
                }
                catch (Exception e)
                {
                    Error(e);
                    return null;
                }
            }
            return tables;
        }

        /// <summary>
        /// True when a table of the schema is missing from the database.
        /// </summary>
        public bool UpgradeDatabaseRequired()
        {
            List<string> tables = Tables();
            if (tables == null) return false;
            foreach (string sql in Schema())
            {
                Match m = Regex.Match(sql, @"CREATE TABLE IF NOT EXISTS `(\w+)`", RegexOptions.IgnoreCase);
                if (m.Success && !tables.Contains(m.Groups[1].Value, StringComparer.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the schema on the database, so the tables it lacks are created.
        /// </summary>
        public void UpgradeDatabase(DatabaseUpgradeProgressInterface progress)
        {
            List<string> statements = Schema();
            for (int i = 0; i < statements.Count; i++)
            {
                string step = statements[i].Split('\n')[0].Trim();
                progress?.CurrentProgress(0);
                progress?.Log(step);
                Log?.Invoke(step);
                if (Execute(statements[i]) < 0) progress?.Log(lastError.Message);
                progress?.CurrentProgress(100);
                progress?.OverallProgress((i + 1) * 100 / statements.Count);
            }
        }

        /// <summary>
        /// Writes every table to an SQL file (path, or a new file in the folder path); throws on error.
        /// </summary>
        public void Backup(string path, BackupRestoreProgress progress)
        {
            if (Directory.Exists(path)) path = Path.Combine(path, "TSLog21_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".sql");
            List<string> tables = Tables();
            if (tables == null) throw lastError;
            lock (sync)
            {
                using (StreamWriter w = new StreamWriter(path, false, new UTF8Encoding(false)))
                {
                    w.WriteLine("-- TSLog21 backup " + DateTime.Now.ToString("s"));
                    for (int i = 0; i < tables.Count; i++)
                    {
                        progress?.Invoke(100.0 * i / tables.Count, tables[i]);
                        string table = "`" + tables[i].Replace("`", "``") + "`";
                        w.WriteLine("DROP TABLE IF EXISTS " + table + ";");
                        using (DbCommand c = Command("SHOW CREATE TABLE " + table, new object[0]))
                        using (DbDataReader r = c.ExecuteReader())
                        {
                            r.Read();
                            w.WriteLine(r.GetString(1) + ";");
                        }
                        using (DbCommand c = Command("SELECT * FROM " + table, new object[0]))
                        using (DbDataReader r = c.ExecuteReader())
                        {
                            // 100 rows a statement, one row a line.
                            int n = 0;
                            object[] values = new object[r.FieldCount];
                            while (r.Read())
                            {
                                if (n > 0) w.WriteLine(n % 100 == 0 ? ";" : ",");
                                if (n % 100 == 0) w.WriteLine("INSERT INTO " + table + " VALUES");
                                r.GetValues(values);
                                w.Write("(" + string.Join(", ", values.Select(Literal)) + ")");
                                n++;
                            }
                            if (n > 0) w.WriteLine(";");
                        }
                    }
                }
            }
            progress?.Invoke(100, "");
        }

        static string Literal(object v)
        {
            if (v == null || v is DBNull) return "NULL";
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is byte[]) return "X'" + BitConverter.ToString((byte[])v).Replace("-", "") + "'";
            if (v is double || v is float) return ((IFormattable)v).ToString("R", CultureInfo.InvariantCulture);
            TypeCode code = Type.GetTypeCode(v.GetType());
            if (code >= TypeCode.SByte && code <= TypeCode.Decimal) return Convert.ToString(v, CultureInfo.InvariantCulture);
            string s = v is DateTime ? Text(v) : Convert.ToString(v, CultureInfo.InvariantCulture);
            return "'" + s.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\n", "\\n").Replace("\r", "\\r")
                .Replace("\0", "\\0").Replace("\x1a", "\\Z") + "'";
        }

        /// <summary>
        /// Runs an SQL file written by Backup, statement by statement; throws on error.
        /// </summary>
        public void Restore(string path, BackupRestoreProgress progress)
        {
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            StringBuilder statement = new StringBuilder();
            lock (sync)
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    if (statement.Length == 0 && lines[i].StartsWith("--")) continue;
                    statement.AppendLine(lines[i]);
                    if (!lines[i].EndsWith(";")) continue;
                    using (DbCommand c = Command(statement.ToString(), new object[0])) c.ExecuteNonQuery();
                    statement.Clear();
                    progress?.Invoke(100.0 * i / lines.Length, "");
                }
            }
            progress?.Invoke(100, "");
        }

        #endregion
        #region Users, permissions, workstations

        public BindingList<USER> Users
        {
            get { return Select<USER>("WHERE `Deleted` = 0 ORDER BY `Login`"); }
        }

        public BindingList<USER> DeletedUsers
        {
            get { return Select<USER>("WHERE `Deleted` = 1 ORDER BY `Login`"); }
        }

        /// <summary>
        /// The user's branch/fridge permissions; none means no limit.
        /// </summary>
        public BindingList<PERMISSION> Permissions(USER u)
        {
            return Select<PERMISSION>("WHERE `Login` = @login ORDER BY `Id`", "@login", u.Login ?? "");
        }

        public void UpdatePermissions(USER u, BindingList<PERMISSION> permissions)
        {
            Execute("DELETE FROM `PERMISSION` WHERE `Login` = @login", "@login", u.Login ?? "");
            foreach (PERMISSION p in permissions)
            {
                p.Login = u.Login;
                Insert(p);
            }
        }

        public BindingList<WORKSTATION> Workstations
        {
            get { return Select<WORKSTATION>("WHERE `Deleted` = 0 ORDER BY `Id`"); }
        }

        #endregion
        #region Traces

        TRACE Stamp(TRACE trace)
        {
            trace.WId = workstation == null ? 0 : workstation.Id;
            trace.WName = workstation == null ? "" : workstation.Name;
            trace.UId = user == null ? 0 : user.Id;
            trace.ULogin = user == null ? "" : user.Login;
            return trace;
        }

        /// <summary>
        /// Stores a trace, stamped with the session's user and workstation unless it already is.
        /// </summary>
        public bool Insert(TRACE trace)
        {
            if (trace.WName == null && trace.ULogin == null) Stamp(trace);
            return Insert((ITEM)trace);
        }

        public void AddTrace(TRACE.ACTION action, string what, string before = "", string after = "")
        {
            TRACE trace = Stamp(new TRACE(action, what));
            trace.Before = before;
            trace.After = after;
            Insert(trace);
        }

        /// <summary>
        /// The audit trail between two times; a null workstation or user means all of them.
        /// </summary>
        public BindingList<TRACE> Traces(DateTime from, DateTime to, WORKSTATION w, USER u, AUDIT_MODE mode)
        {
            string sql = "WHERE `When` BETWEEN @from AND @to";
            if (w != null) sql += " AND `WId` = @w";
            if (u != null) sql += " AND `UId` = @u";
            if (mode == AUDIT_MODE.AUDITED) sql += " AND `Audited` = 1";
            if (mode == AUDIT_MODE.NOT_AUDITED) sql += " AND `Audited` = 0";
            return Select<TRACE>(sql + " ORDER BY `When`, `Id`", "@from", from, "@to", to,
                "@w", w == null ? 0 : w.Id, "@u", u == null ? 0 : u.Id);
        }

        public void Audit(TRACE trace)
        {
            trace.Audited = true;
            Update(trace);
        }

        /// <summary>
        /// Checks the table of the prototype's type (rows between from and to where it has a When):
        /// hash, rows whose hash fails; id, gaps in the ids. One HACKED trace an issue.
        /// </summary>
        public List<TRACE> Verify(ITEM table, bool hash, bool id, DateTime from, DateTime to)
        {
            Type type = table.GetType();
            string sql = Column(type, "When") != null ? "WHERE `When` BETWEEN @from AND @to ORDER BY `Id`" : "ORDER BY `Id`";
            List<TRACE> traces = new List<TRACE>();
            int last = 0;
            foreach (ITEM row in Select(type, sql, "@from", from, "@to", to))
            {
                if (hash && !row.IsValid(VERSION.Last()))
                    traces.Add(Stamp(new TRACE(TRACE.ACTION.HACKED, type.Name + " record " + row.Id + " was changed outside the program.")));
                if (id && last > 0 && row.Id != last + 1)
                    traces.Add(Stamp(new TRACE(TRACE.ACTION.HACKED, type.Name + " records " + (last + 1) + " to " + (row.Id - 1) + " are missing.")));
                last = row.Id;
            }
            return traces;
        }

        #endregion
        #region Configuration, licences

        /// <summary>
        /// The settings row of a type; level is the user or workstation id it belongs to. Null if none.
        /// </summary>
        public CONFIGURATION Configuration(CONFIGURATION.TYPE type, int level = 0)
        {
            return Select<CONFIGURATION>("WHERE `Type` = @type AND `Level` = @level ORDER BY `Id` DESC LIMIT 1",
                "@type", type, "@level", level).FirstOrDefault();
        }

        public LICENSE Licence(string mac)
        {
            return Select<LICENSE>("WHERE `MAC` = @mac ORDER BY `Id` DESC LIMIT 1", "@mac", mac).FirstOrDefault();
        }

        #endregion
    }
}
