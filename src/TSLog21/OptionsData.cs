/*
 * Holds the program's settings and saves them as TSLog21.xml through XmlSerializer, which writes
 * the public read/write properties and the public fields. Most property setters compare the new
 * value with the stored one. When they differ, the setter appends a before/after CHANGE to Changes
 * and then assigns. Init supplies the defaults that the constructors start from. Load reads a
 * saved file and Save writes one, and each clears Changes on success, so the list holds only edits
 * made since the last load or save. IsNetworkPath is a standalone helper for classifying folder
 * paths.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.IO;
using System.Security.AccessControl;
using System.Xml.Serialization;

namespace TSLog21
{
    /// <summary>
    /// This class handles all the program's options, and is also saved to file for persisting
    /// </summary>
    public class OptionsData
    {
        // This list is not saved in the xml and is cleared on every Save
        [XmlIgnore]
        public List<CHANGE> Changes;

        public enum DATABASEMODE { EDB, MYSQL };
        /// <summary>
        /// These values match the int kept in Language, 0 Italian and 1 English, which is also how
        /// the Language setter labels them in the change log.
        /// </summary>
        public enum LANGUAGE { ITALIAN = 0, ENGLISH = 1 };

        private DATABASEMODE databaseMode;
        private string databaseType;

        private string databaseUser;
        private string databasePassword;
        private string databaseLocalPath;

        private string databaseRemoteServerAddress;
        private ushort databaseServerPort; // TCP: 3306 - 40320 (typically)

        private string licenceServerAddress;
        private ushort licenseServerPort; // UDP 0 - 40320 (typically)

        private string workstation;
        private string zIPName;

        private bool z2LEnabled;

        /// <summary>
        /// 0 is also in use: Init sets it as the default, and the QuitMode setter labels it Ignore.
        /// </summary>
        private int quitMode; // 1: prompt, 2: run
        private string quitBatch;

        private string backupPath;
        private string restorePath;

        private int language;

        private double batteryCheckEmpty;
        private double batteryCheckFull;

        /// <summary>
        /// Public field, so XmlSerializer saves it, but assignments to it bypass the change log.
        /// </summary>
        public bool ZalnotecMode;

        private bool syncGatewaysClock;

        /// <summary>
        /// Public field, saved in the XML like the properties, with no change tracking.
        /// </summary>
        public string RalroTorCoreUpdaterLastVersion;

        /// <summary>
        /// Every tracked setter follows this pattern: compare with the current value, log a CHANGE
        /// with old and new text if they differ, then assign, so assigning an equal value logs
        /// nothing. For the string setters the incoming value must not be null, because Equals is
        /// called on it.
        /// </summary>
        public OptionsData.DATABASEMODE DatabaseMode { get { return this.databaseMode; } set { if (!value.Equals(databaseMode)) Changes.Add(new CHANGE("Database was " + databaseMode.ToString(), "Database is " + value.ToString())); databaseMode = value; } }
        public string DatabaseType { get { return this.databaseType; } set { if (!value.Equals(databaseType)) Changes.Add(new CHANGE("Database type was " + databaseType, "Database type is " + value)); databaseType = value; } }
        public string DatabaseUser { get { return this.databaseUser; } set { if (!value.Equals(databaseUser)) Changes.Add(new CHANGE("Database user was " + databaseUser, "Database user is " + value)); databaseUser = value; } }
        /// <summary>
        /// Records only that a change happened, with neither password value, so plain text never
        /// reaches Changes.
        /// </summary>
        public string DatabasePassword { get { return this.databasePassword; } set { if (!value.Equals(databasePassword)) Changes.Add(new CHANGE("Database password was changed", "new value not shown for security reason")); databasePassword = value; } }
        public string DatabaseLocalPath { get { return this.databaseLocalPath; } set { if (!value.Equals(databaseLocalPath)) Changes.Add(new CHANGE("Database local path was " + databaseLocalPath, "Database local path is " + value)); databaseLocalPath = value; } }
        public string DatabaseRemoteServerAddress { get { return this.databaseRemoteServerAddress; } set { if (!value.Equals(databaseRemoteServerAddress)) Changes.Add(new CHANGE("Server address was " + databaseRemoteServerAddress, "Server address is " + value)); databaseRemoteServerAddress = value; } }
        public UInt16 DatabaseServerPort { get { return this.databaseServerPort; } set { if (!value.Equals(databaseServerPort)) Changes.Add(new CHANGE("Server port was " + databaseServerPort.ToString(), "Server port is " + value.ToString())); databaseServerPort = value; } }
        /// <summary>
        /// An empty stored address falls back to the database server address, so with the defaults
        /// this returns 127.0.0.1. Neither this setter nor the LicenseServerPort setter logs a
        /// change.
        /// </summary>
        public string LicenceServerAddress { get { if (licenceServerAddress.Equals(string.Empty)) return databaseRemoteServerAddress; else return licenceServerAddress; } set { licenceServerAddress = value; } }
        public UInt16 LicenseServerPort { get { return this.licenseServerPort; } set { licenseServerPort = value; } }
        public string Workstation { get { return this.workstation; } set { if (!value.Equals(workstation)) Changes.Add(new CHANGE("Workstation was " + workstation, " workstation is " + value)); workstation = value; } }
        public string ZIPName { get { return this.zIPName; } set { if (!value.Equals(zIPName)) Changes.Add(new CHANGE("ZIPName was " + zIPName, "ZIPName is " + value)); zIPName = value; } }
        public bool Z2LEnabled { get { return this.z2LEnabled; } set { if (!value.Equals(z2LEnabled)) Changes.Add(new CHANGE("Z2LEnabled was " + z2LEnabled.ToString(), "Z2LEnabled is " + value.ToString())); z2LEnabled = value; } }
        /// <summary>
        /// Maps 0, 1 and 2 to Ignore, Prompt and Run for the log, and any other value gets an empty
        /// label. Example: changing 1 to 2 logs "Quitmode was Prompt" and "Quit mode is Run".
        /// </summary>
        public int QuitMode { get { return this.quitMode; } set { if (!value.Equals(quitMode)) { string A = string.Empty; switch (quitMode) { case 1: A = "Prompt"; break; case 2: A = "Run"; break; case 0: A = "Ignore"; break; } string B = string.Empty; switch (value) { case 1: B = "Prompt"; break; case 2: B = "Run"; break; case 0: B = "Ignore"; break; } Changes.Add(new CHANGE("Quitmode was " + A, "Quit mode is " + B)); } quitMode = value; } }
        public string QuitBatch { get { return this.quitBatch; } set { if (!value.Equals(quitBatch)) Changes.Add(new CHANGE("Quit batch was " + quitBatch, "Quit batch is " + value)); quitBatch = value; } }
        public string BackupPath { get { return this.backupPath; } set { if (!value.Equals(backupPath)) Changes.Add(new CHANGE("Backup path was " + backupPath, "Backup path is " + value)); backupPath = value; } }
        public string RestorePath { get { return this.restorePath; } set { if (!value.Equals(restorePath)) Changes.Add(new CHANGE("Restore path was " + restorePath, "Restore path is " + value)); restorePath = value; } }

        /// <summary>
        /// Only 0 and 1 have labels, so a value outside them is logged with empty text while still
        /// being stored.
        /// </summary>
        public int Language { get { return this.language; } set { if (!value.Equals(language)) { string A = string.Empty; switch (language) { case 1: A = "English"; break; case 0: A = "Italian"; break; } string B = string.Empty; switch (value) { case 1: B = "English"; break; case 0: B = "Italian"; break; } Changes.Add(new CHANGE("Language was " + A, "Language is " + B)); } language = value; } }
        /// <summary>
        /// Both values are logged with one decimal, so 2.5 to 3 reads "2.5" then "3.0". A change
        /// below that precision, such as 3 to 3.01, logs two texts that look identical.
        /// </summary>
        public double BatteryCheckEmpty { get { return this.batteryCheckEmpty; } set { if (!value.Equals(batteryCheckEmpty)) Changes.Add(new CHANGE("Battery check empty was " + batteryCheckEmpty.ToString("#0.0"), "Battery check empty is " + value.ToString("#0.0"))); batteryCheckEmpty = value; } }
        public double BatteryCheckFull { get { return this.batteryCheckFull; } set { if (!value.Equals(batteryCheckFull)) Changes.Add(new CHANGE("Battery check full was " + batteryCheckFull.ToString("#0.0"), "Battery check full is " + value.ToString("#0.0"))); batteryCheckFull = value; } }
        public bool SyncGatewaysClock { get { return this.syncGatewaysClock; } set { if (!value.Equals(syncGatewaysClock)) Changes.Add(new CHANGE("SyncGatewaysClock was " + syncGatewaysClock.ToString(), "SyncGatewaysClock is " + value.ToString())); syncGatewaysClock = value; } }

        /// <summary>
        /// Writes defaults straight into the backing fields, bypassing the setters, so no CHANGE is
        /// logged. It must also create Changes, since every tracked setter appends to it.
        /// </summary>
        private void Init()
        {
            zIPName = string.Empty;
            z2LEnabled = false;
            syncGatewaysClock = false;
            quitMode = 0;
            quitBatch = string.Empty;
            backupPath = string.Empty;
            restorePath = string.Empty;
            language = 1;
            batteryCheckEmpty = 2.5;
            batteryCheckFull = 3;
            ZalnotecMode = false;
            Changes = new List<CHANGE>();
            databaseMode = DATABASEMODE.MYSQL;
            databaseType = "LOCAL";
            databaseLocalPath = string.Empty;
            databaseRemoteServerAddress = "127.0.0.1";
            databaseServerPort = 3306;
            databaseUser = "tslog21";
            databasePassword = "<database-password>";
            workstation = "Default";
            licenceServerAddress = string.Empty;
            licenseServerPort = 88;
            RalroTorCoreUpdaterLastVersion = string.Empty;
        }

        /// <summary>
        /// Re-runs Init for serializers that honour this callback, so fields absent from the stream
        /// keep their defaults and Changes is not null.
        /// </summary>
        [OnDeserializing]
        internal void OnDeserializingMethod(StreamingContext context)
        {
            Init();
        }

        /// <summary>
        /// Basic constructor
        /// </summary>
        public OptionsData()
        {
            // XmlSerializer builds objects through this parameterless constructor, so a loaded
            // object starts from the Init defaults and only elements present in the file overwrite
            // them.
            Init();
        }

        /// <summary>
        /// Constructor for default options in the common application data folder
        /// </summary>
        /// <param name="CAD"></param>
        public OptionsData(Zalnotec.CommonApplicationData CAD)
        {
            // The string form of CAD is the base folder. Creation failures are swallowed, so
            // BackupPath is set even if neither folder could be made.
            Init();
            if (!Directory.Exists(CAD.ToString()))
            {
                try { Directory.CreateDirectory(CAD.ToString()); }
                catch (Exception) { /* ignore */ }
            }
            // Assigned through the property rather than the field, so this records one CHANGE from
            // the empty default to the new path.
            this.BackupPath = Path.Combine(CAD.ToString(), "Backup");
            if (!Directory.Exists(BackupPath))
            {
                try { Directory.CreateDirectory(BackupPath); }
                catch (Exception) { /* ignore */ }
            }
        }

        /// <summary>
        /// This class describe a change in options to be logged in the database in a transaction
        /// </summary>
        public class CHANGE
        {
            /// <summary>
            /// Local time at which the CHANGE object was created, not when the options are saved.
            /// </summary>
            public DateTime When;
            public string Before;
            public string After;

            private void Init()
            {
                When = DateTime.Now;
                Before = string.Empty;
                After = string.Empty;
            }

            /// <summary>
            /// Leaves Before and After as empty strings with the current time.
            /// </summary>
            public CHANGE()
            {
                Init();
            }

            /// <summary>
            /// Constructor with the description of the change
            /// </summary>
            /// <param name="Before"></param>
            /// <param name="After"></param>
            public CHANGE(string Before, string After)
            {
                Init();
                this.Before = Before;
                this.After = After;
            }
        }

        /// <summary>
        /// Return true if the path is a network drive path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool IsNetworkPath(string path)
        {
            // Paths starting with a slash or backslash, UNC names such as \\server\share included,
            // count as network with no drive lookup. path must not be null, because StartsWith
            // runs outside the try.
            if (!(path.StartsWith("/") || path.StartsWith(@"\")))
            {
                try
                {
                    // For a relative path the root is empty and DriveInfo throws, which the catch
                    // turns into false.
                    string pathRoot = Path.GetPathRoot(path);
                    DriveInfo drive = new DriveInfo(pathRoot);
                    return (drive.DriveType == DriveType.Network);
                }
                catch (Exception) { return false; }
            }
            else return true;
        }

        /// <summary>
        /// Static fucntion to load options
        /// </summary>
        /// <param name="Folder"></param>
        /// <returns></returns>
        public static OptionsData Load(string Folder)
        {
            // Returns null when the file is missing, unreadable or not valid XML for this type, so
            // callers must test the result.
            string FileName = Path.Combine(Folder, "TSLog21.xml");
            OptionsData loaded = null;
            try
            {
                using (TextReader sr = new StreamReader(FileName))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(OptionsData));
                    loaded = (OptionsData)xs.Deserialize(sr);
                }
                // XmlSerializer fills the object through the property setters, which log a CHANGE
                // for every saved value that differs from the Init default. Clearing here drops
                // those entries.
                loaded.Changes.Clear();
            }
            catch (Exception) { /* ignore */ }
            return loaded;
        }

        /// <summary>
        /// save the options and return true if success
        /// </summary>
        /// <param name="Folder"></param>
        /// <returns></returns>
        public bool Save(string Folder)
        {
            try
            {
                // A missing folder is first created with a rule granting the Everyone group full
                // control. If that fails it is created with default permissions, and only if that
                // also fails does Save return false.
                if (!Directory.Exists(Folder))
                    try
                    {
                        DirectorySecurity Security = new DirectorySecurity();
                        Security.AddAccessRule(new FileSystemAccessRule("Everyone", FileSystemRights.FullControl, AccessControlType.Allow));
                        Directory.CreateDirectory(Folder, Security);
                    }
                    catch (Exception)
                    {
                        Directory.CreateDirectory(Folder);
                    }
            }
            catch (Exception) { return false; }
            try
            {
                string FileName = Path.Combine(Folder, "TSLog21.xml");
                // StreamWriter replaces any existing file with the same name.
                using (TextWriter sr = new StreamWriter(FileName))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(OptionsData));
                    xs.Serialize(sr, this);
                }
                // Cleared only after the write succeeds, so a failed save keeps the pending
                // changes.
                Changes.Clear();
            }
            catch (Exception e) { Console.WriteLine(e.Message); return false; }
            return true;
        }
    }
}
