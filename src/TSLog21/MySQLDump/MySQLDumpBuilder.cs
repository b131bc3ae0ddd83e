/*
 * Assembles one command string that runs mysqldump from a Database/MySQLDump folder under the
 * current directory. The string carries connection options and fixed dump options, and redirects
 * output to a dated .sql file. The fields are public and read only when ToString is called, so
 * they can be changed after construction.
 */
using System;
using System.IO;

namespace TSLog21.MySQLDump
{
    
    /// <summary>
    /// Builds the mysqldump command line.
    /// https://dev.mysql.com/doc/refman/5.5/en/mysqldump.html
    /// </summary>
    public class MySQLDumpBuilder
    {
        public string MySQLDumpPath;
        public string Host;
        public ushort Port;
        public string User;
        public string Password;
        public string Database;
        public string DestinationFolder;
        public string DestinationFileName;

        private void Init()
        {
            // The path is resolved against the working directory at construction time.
            MySQLDumpPath = Path.Combine(Path.Combine(Directory.GetCurrentDirectory(), "Database"), "MySQLDump");
            Host = "127.0.0.1";
            Port = 3306;
            User = "tslog21";
            Password = "<database-password>";
            Database = "TSLog21";
            // Built as "TSLog21_", the year, "_", a two-digit month and a two-digit day. For
            // example, month 3 and day 7 give the tail "_0307.sql".
            DestinationFileName = "TSLog21_" + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00") + ".sql";
            DestinationFolder = Directory.GetCurrentDirectory();
        }

        public MySQLDumpBuilder()
        {
            Init();
        }

        public MySQLDumpBuilder(string host)
        {
            Init();
            Host = host;
        }

        private string Program()
        {
            return "mysqldump.exe";
        }

        private string Command()
        {
            return Path.Combine(MySQLDumpPath, Program());
        }

        private static string Quote(string value)
        {
            // Null becomes an empty quoted string, and embedded double quotes are removed rather
            // than escaped. For example, a"b yields "ab".
            return "\"" + (value ?? string.Empty).Replace("\"", string.Empty) + "\"";
        }

        private string Arguments()
        {
            // The password is attached directly to -p with no space, as mysqldump requires for an
            // inline password. -B together with --add-drop-database writes database-level
            // statements into the dump.
            return "-h " + Quote(Host) + " -P " + Port.ToString() + " -u " + Quote(User) + " -p" + Quote(Password) + " --add-drop-database --add-drop-table --dump-date --tz-utc -B " + Quote(Database);
        }

        public override string ToString()
        {
            // The > redirection is a shell feature, so the output file is written only when this
            // string runs through a command shell.
            return Quote(Command()) + " " + Arguments() +  " > " + Quote(Path.Combine(DestinationFolder, DestinationFileName));
        }

    }

}
