/*
 * Builds and runs the main window of a logging application. The constructor loads or creates local
 * options and sets the UI culture. It then runs registration, shows a splash screen on its own
 * thread, picks a protection check, and tests, optionally reconfigures and upgrades the database.
 * Next it loads the application and workstation configuration, workstations, users and profiles,
 * creating default records when tables are empty. Most failure paths set Exit and return, and
 * TSLog21_Load and the tSD timer then end the application. Each timer tick rechecks protection,
 * cycles visualization views and watches a helper process, while FormClosing saves pending setup
 * and visual data and stops background work.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using TSLog21Data;
using TSLog21.Library;
using SECURITY;
using AlreDex;

namespace TSLog21
{
	public partial class TSLog21Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// The whole startup sequence runs inside the constructor; after registration, most failure
        /// paths set Exit before returning so the Load handler and the timer shut the application
        /// down instead of using a half-built form.
        /// </summary>
        public TSLog21Main(string[] args)
        {
            // A debug.txt file in the current working directory makes startup pause on a message
            // box before anything else is done.
            if (File.Exists(Path.Combine(Directory.GetCurrentDirectory(), "debug.txt")))
                MessageBox.Show("Debug");

            // Kept on the instance; the constructor itself reads the parameter directly for the
            // /SQLC and /BACKUPRESTORE switches below.
            this.args = args;

            // Built from the application's company and product names; its ToString value is the
            // folder used for the options file, the fallback local data path and a new
            // workstation's RootFolder.
            commonApplicationData = new Zalnotec.CommonApplicationData(Application.CompanyName, Application.ProductName);

            // A null result means no stored options could be loaded, so defaults are created and
            // saved at once so the next start finds a file.
            optionsData = OptionsData.Load(commonApplicationData.ToString());
            if (optionsData == null)
            {
                optionsData = new OptionsData(commonApplicationData);
                optionsData.Save(commonApplicationData.ToString());
            }

            // Starting at DateTime.MinValue makes the first tSD_Tick pass the 60-second test
            // immediately, so the helper process check runs on the first tick.
            LastCheck = DateTime.MinValue;

            // Only the Italian and English values change CurrentUICulture; any other value keeps
            // the thread's culture. This must come before InitializeComponent and every locRM
            // lookup, which resolve resources against CurrentUICulture.
            switch ((OptionsData.LANGUAGE)optionsData.Language)
            {
                case OptionsData.LANGUAGE.ITALIAN:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("it");
                    break;
                case OptionsData.LANGUAGE.ENGLISH:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    break;
            }
			// All splash texts, titles and error messages in this file are read from the
			// TSLog21.Strings resources through this manager.
			locRM = new ResourceManager("TSLog21.Strings", Assembly.GetExecutingAssembly());

            // ApplicationSettingsBase.Upgrade carries user settings forward from an earlier
            // installed version; the flag is cleared and saved so this happens only once, and an
            // exception from Upgrade is ignored so startup continues with current settings.
            if (Properties.Settings.Default.CallUpgrade)
            {
                try
                {
                    Properties.Settings.Default.Upgrade();
                }
                catch (Exception)
                {
                }
                Properties.Settings.Default.CallUpgrade = false;
                Properties.Settings.Default.Save();
            }

            // The stored hardware id is handed to the registration utility before the key dialog
            // runs; a null result from GetRegistrationCode means registration was not completed.
            SoftwareRegister.Utility.SetHardwareId(Properties.Settings.Default.RegistrationHardwareId);
            SoftwareRegister.RegisterInfo registerInfo = new SoftwareRegister.RegisterInfo();
            registerInfo.code = Properties.Settings.Default.RegistrationCode;
            registerInfo.software = "TSLog21";
            registerInfo.newsletter = registerInfo.statistics = "1";
            registerInfo = SoftwareRegister.frmRegisterKey.GetRegistrationCode(registerInfo, true);
            if (registerInfo == null)
            {
                // Controls are created before Close so the form is in a consistent state as it
                // closes.
                InitializeComponent();
                Close();
            }
            else
            {
                // A returned code that differs from the stored one is saved with spaces removed
                // and upper-cased, together with the current hardware id; for example "ab12 cd34"
                // is stored as "AB12CD34".
                if (!registerInfo.code.Equals(Properties.Settings.Default.RegistrationCode))
                {
                    Properties.Settings.Default.RegistrationCode = registerInfo.code.Replace(" ", "").ToUpper();
                    Properties.Settings.Default.RegistrationHardwareId = SoftwareRegister.Utility.GetHardwareId();
                    Properties.Settings.Default.Save();
                }

                // The splash lives on its own thread; this thread keeps pumping messages until
                // StartSplash has assigned splash and made it visible, because the handlers below
                // bind to splash's instance methods and need it non-null.
                splashThread = new Thread(StartSplash);
                splashThread.Start();
                while ((splash == null) || (!splash.Visible))
                    Application.DoEvents();
                ehSetCurrentAction = new EventHandler(splash.SetCurrentAction);
                ehSetTitle = new EventHandler(splash.SetTitle);
                ehSetVisible = new EventHandler(splash.SetVisible);
                SetTitleSplash(this.ProductName + "  " + this.ProductVersion + " ");
                SetActionSplash(locRM.GetString("strFLStart"));

                // Components are initialized only after the splash is up, so the splash is shown
                // while the form is built.
                InitializeComponent();

                lConnection.Text = string.Empty;
                // Holding Control during startup shows the connection string built from the
                // options in lConnection; otherwise the label stays empty. The MySQL string
                // includes the configured user and password.
                if (ModifierKeys == Keys.Control)
                {
                    switch (optionsData.DatabaseMode)
                    {
                        case OptionsData.DATABASEMODE.EDB:
                            lConnection.Text = DatabaseEDB.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseLocalPath, optionsData.DatabaseServerPort, "");
                            break;
                        case OptionsData.DATABASEMODE.MYSQL:
                            lConnection.Text = DatabaseMySql.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseRemoteServerAddress, optionsData.DatabaseServerPort, optionsData.DatabaseUser, optionsData.DatabasePassword);
                            break;
                    }
                }

                // The wait cursor is reset in the finally block on every path out of this try,
                // including the early returns.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    SetActionSplash(locRM.GetString("strFLSecurityCheck"));

                    // X1 is tried first, then SecureMetric; if neither passes Check, Protection
                    // stays null here and is replaced by a license-server client once the options
                    // are known to be usable.
                    Protection = new X1("TSLog21", new byte[10, 8]);
                    if (!Protection.Check())
                    {
                        Protection = new SecureMetric("0000000000", new byte[10, 8]);
                        if (!Protection.Check())
                        {
                            Protection = null;
                        }
                    }

                    // Leaves only the first tab page of tcMain.
                    while (tcMain.TabPages.Count > 1)
                        tcMain.TabPages.RemoveAt(1);

                    lLTitle.Text = this.ProductName + "  " + this.ProductVersion;
                    string connectionError = string.Empty;

                    // Holding Shift skips the connection test entirely; connectionError then stays
                    // empty and the condition below opens the database manager.
                    if (!ModifierKeys.Equals(Keys.Shift))
                    {
                        SetActionSplash(locRM.GetString("strDatabaseConnection"));
                        
                        // Up to three attempts, ending at the first empty result. A local EDB
                        // database is always tested on port 12010 and a remote one on the
                        // configured port; exceptions are swallowed so a failed attempt moves on
                        // to the next try.
                        for (int i = 0; i < 3; i++) // MULTIPLE CONNECTION TRY 
                        {
                            try
                            {
                                switch (optionsData.DatabaseMode)
                                {
                                    case OptionsData.DATABASEMODE.EDB:
                                        if (optionsData.DatabaseType == "LOCAL")
                                        {
                                            connectionError = new DatabaseEDB().TestDatabase(DatabaseEDB.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseLocalPath, 12010, ""));
                                        }
                                        else
                                        {
                                            connectionError = new DatabaseEDB().TestDatabase(DatabaseEDB.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseRemoteServerAddress, optionsData.DatabaseServerPort, ""));
                                        }
                                        break;
                                    case OptionsData.DATABASEMODE.MYSQL:
                                        connectionError = new DatabaseMySql().TestDatabase(DatabaseMySql.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseRemoteServerAddress, optionsData.DatabaseServerPort, optionsData.DatabaseUser, optionsData.DatabasePassword));
                                        break;
                                }
                            }
                            catch (Exception)
                            {
                            }
                            // TestDatabase signals success with an empty string and failure with a
                            // message text.
                            if (string.Empty.Equals(connectionError)) // TEST CONNECTION OK
                            {
                                break;
                            }
                        }
                        // After all attempts fail, the splash is hidden so the error box is not
                        // covered by it; the message adds the server address, port and user to the
                        // error text.
                        if (!string.Empty.Equals(connectionError))
                        {
                            SplashVisible(false);
                            MessageBox.Show(connectionError + " " + optionsData.DatabaseRemoteServerAddress + " " + optionsData.DatabaseServerPort.ToString() + " " + optionsData.DatabaseUser, locRM.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Application.Exit();
                            Exit = true;
                            return;
                        }
                    }

                    // ModifierKeys is read again here. Because a failed test has already returned,
                    // this opens the manager when Shift is held or when the first argument is
                    // /SQLC; for example, no Shift and args {"/SQLC"} gives false || true.
                    if (!(!ModifierKeys.Equals(Keys.Shift) && string.Empty.Equals(connectionError)) ||
                        (args != null && args.Length > 0 && args[0].Equals("/SQLC")))
                    { 
                        SplashVisible(false);
                        // Cancelling the manager sets Exit but still retests and saves, so Load
                        // ends the program afterwards. The retest uses the possibly edited
                        // options, and only a passing test saves them to disk.
                        if (new DatabaseManager(locRM, optionsData).ShowDialog() != DialogResult.OK)
                        {
                            Exit = true;
                        }

                        switch (optionsData.DatabaseMode)
                        {
                            case OptionsData.DATABASEMODE.EDB:
                                if (optionsData.DatabaseType == "LOCAL")
                                {
                                    connectionError = new DatabaseEDB().TestDatabase(DatabaseEDB.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseLocalPath, 12010, ""));
                                }
                                else
                                {
                                    connectionError = new DatabaseEDB().TestDatabase(DatabaseEDB.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseRemoteServerAddress, optionsData.DatabaseServerPort, ""));
                                }
                                break;
                            case OptionsData.DATABASEMODE.MYSQL:
                                connectionError = new DatabaseMySql().TestDatabase(DatabaseMySql.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseRemoteServerAddress, optionsData.DatabaseServerPort, optionsData.DatabaseUser, optionsData.DatabasePassword));
                                break;
                        }
                        if (!string.Empty.Equals(connectionError))
                        {
                            MessageBox.Show("DATABASE ERROR", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Exit = true;
                            return;
                        }
                        optionsData.Save(commonApplicationData.ToString());
                        SplashVisible(true);
                    }
                    
                    // A short-lived connection checks whether the schema needs upgrading. If it
                    // does, a progress window is shown, a backup is attempted first, and then
                    // UpgradeDatabase runs. Any exception here ends startup with an error box.
                    try
                    {
                        SetActionSplash(locRM.GetString("strDatabaseUpdate"));
                        switch (optionsData.DatabaseMode)
                        {
                            case OptionsData.DATABASEMODE.EDB:
                                // The using block disposes this upgrade connection; the connection
                                // kept for the session is created separately below.
                                using (Database database = new DatabaseEDB(optionsData.DatabaseType == "LOCAL" ? DatabaseEDB.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseLocalPath, optionsData.DatabaseServerPort, "") : DatabaseEDB.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseRemoteServerAddress, optionsData.DatabaseServerPort, "")))
                                {
                                    database.Connect();
                                    if (database.UpgradeDatabaseRequired())
                                    {
                                        SplashVisible(false);
                                        DatabaseUpgrade upgrade = new DatabaseUpgrade();
                                        upgrade.Show();
                                        upgrade.Log("Old database backup");

                                        try
                                        {
                                            // A failed backup is only written to the progress
                                            // window; the upgrade still runs.
                                            database.Backup(optionsData.BackupPath, null);
                                        }
                                        catch (Exception ee)
                                        {
                                            upgrade.Log(ee.Message);
                                        }
                                        // The string log handler is subscribed before
                                        // UpgradeDatabase so the messages raised during the
                                        // upgrade reach it.
                                        Database.StringLogHandler log = new Database.StringLogHandler();
                                        database.Log += new Database.LogHandler(log.LogHandler);
                                        database.UpgradeDatabase(upgrade);
                                        upgrade.Hide();
                                        SplashVisible(true);
                                    }
                                }
                                break;
                            case OptionsData.DATABASEMODE.MYSQL:
                                using (Database database = new DatabaseMySql(DatabaseMySql.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseRemoteServerAddress, optionsData.DatabaseServerPort, optionsData.DatabaseUser, optionsData.DatabasePassword)))
                                {
                                    database.Connect();
                                    if (database.UpgradeDatabaseRequired())
                                    {
                                        SplashVisible(false);
                                        DatabaseUpgrade upgrade = new DatabaseUpgrade();
                                        upgrade.Show();
                                        upgrade.Log("Old database backup");

                                        try
                                        {
                                            database.Backup(optionsData.BackupPath, null);
                                        }
                                        catch (Exception ee)
                                        {
                                            upgrade.Log(ee.Message);
                                        }
                                        Database.StringLogHandler log = new Database.StringLogHandler();
                                        database.Log += new Database.LogHandler(log.LogHandler);
                                        database.UpgradeDatabase(upgrade);
                                        upgrade.Hide();
                                        SplashVisible(true);
                                    }
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        SplashVisible(false);
                        MessageBox.Show(ex.Message, locRM.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                        Exit = true;
                        return;
                    }

                    // This is the connection kept for the session. Any mode other than EDB falls
                    // through to MySQL, and a local EDB database again uses port 12010.
                    switch (optionsData.DatabaseMode)
                    {
                        case OptionsData.DATABASEMODE.EDB:
                            if (optionsData.DatabaseType == "LOCAL")
                            {
                                data = new DatabaseEDB(DatabaseEDB.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseLocalPath, 12010, ""));
                            }
                            else
                            {
                                data = new DatabaseEDB(DatabaseEDB.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseRemoteServerAddress, optionsData.DatabaseServerPort, ""));
                            }
                            break;
                        default:
                            data = new DatabaseMySql(DatabaseMySql.BuildConnectionString(optionsData.DatabaseType, optionsData.DatabaseRemoteServerAddress, optionsData.DatabaseServerPort, optionsData.DatabaseUser, optionsData.DatabasePassword));
                            break;
                    }

                    // A failed Connect ends startup with Exit set.
                    if (!data.Connect())
                    {
                        MessageBox.Show("DATABASE CONNECTION ERROR", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Exit = true;
                        return;
                    }

                    // The license-server client is used only when neither local protection check
                    // passed. Its address and port come from the options, and its Check runs on
                    // each tSD_Tick.
                    if (Protection == null)
                    {
                        Protection = new LICENSE_CLIENT(optionsData.LicenceServerAddress, null);
                        ((LICENSE_CLIENT)Protection).Mode = LICENSE_COMMON.MODE.CLEAR;
                        ((LICENSE_CLIENT)Protection).Port = optionsData.LicenseServerPort;
                    }

                    // With /BACKUPRESTORE, the splash is closed and the constructor spins until
                    // the splash thread has ended before opening the modal backup dialog. Exit is
                    // then set, so the main form is never used.
                    if (args != null && args.Length > 0 && args[0].Equals("/BACKUPRESTORE"))
                    {
                        SplashVisible(false);
                        SetActionSplash(string.Empty);
                        CloseSplash();
                        while (splashThread.IsAlive)
                        { }
                        BackupRestore backupRestore = new BackupRestore(locRM, data, optionsData);
                        backupRestore.ShowDialog();
                        Exit = true;
                        return;
                    }

                    // A missing application configuration is created from default settings stamped
                    // with the current time; a trace is written only if the insert succeeds.
                    SetActionSplash(locRM.GetString("strFLLoadSetup"));
                    CONFIGURATION config = data.Configuration(CONFIGURATION.TYPE.application);
                    if (config == null)
                    {
                        config = new CONFIGURATION(CONFIGURATION.TYPE.application);
                        configurationTSLog21 = new CONFIGURATION_SETTINGS_TSLOG21(System.DateTime.Now);
                        config.Data = configurationTSLog21.Data;
                        if (data.Insert(config))
                        {
                            data.AddTrace(TRACE.ACTION.UPDATE, "Added " + configurationTSLog21?.ToString(), "", "");
                        }
                    }
                    // Both a stored and a newly inserted configuration are rebuilt through C4D
                    // from When and Data, so later code always works from the same decoded form.
                    configurationTSLog21 = CONFIGURATION_SETTINGS_TSLOG21.C4D(config.When, config.Data);

                    // A local data path that no longer exists is replaced in memory with a Data
                    // folder under the common application data folder; this code does not save
                    // that change.
                    if (!Directory.Exists(optionsData.DatabaseLocalPath))
                    {
                        optionsData.DatabaseLocalPath = Path.Combine(commonApplicationData.ToString(), "Data");
                    }
                    // With profiles disabled the profile tab is removed here, and UpdateLabels
                    // also drops the profile column.
                    if (!configurationTSLog21.Enableprofiles) tcData.TabPages.Remove(tpProfile);

                    LoadTSLog21Setup();
                    
                    TRACE trace = new TRACE(TRACE.ACTION.START, "Program started.");
                    data.Insert(trace);

                    // An empty workstation table is seeded with one install workstation, which
                    // becomes current. Otherwise the first workstation that passes IsValid for the
                    // latest version and has the name from the options is chosen.
                    BindingList<WORKSTATION> workstations = data.Workstations;
                    if (workstations.Count == 0)
                    {
                        WORKSTATION workstation = new WORKSTATION();
                        workstation.Name = "INSTALL WORKSTATION";
                        workstation.Description = "Workstation created during installation process";
                        workstation.When = System.DateTime.Now;
                        workstation.Type = WORKSTATION.TYPE.MONITORING_REMOTE_CLIENT;
                        workstation.Enabled = true;
                        data.Insert(workstation);
                        workstations = data.Workstations;
                        trace = new TRACE(TRACE.ACTION.UPDATE, "Created install workstation.");
                        data.workstation = workstation;
                        data.Insert(trace);
                    }
                    else
                    {
                        data.workstation = null;
                        foreach (WORKSTATION workstation in workstations)
                        {
                            if (workstation.IsValid(VERSION.Last()))
                                if (workstation.Name.Equals(optionsData.Workstation))
                                {
                                    data.workstation = workstation;
                                    break;
                                }
                        }
                    }
                    // With no match, the first workstation in the list is used whether or not it
                    // is valid; for example, with options "LAB-1" and a list [A, LAB-1 (invalid)],
                    // A is chosen.
                    if (data.workstation == null) data.workstation = workstations[0];

                    if (data.workstation != null)
                    {
                        SetActionSplash("WORKSTATION:" + data.workstation.Name);
                        tbWorkstation.Text = data.workstation.Name;
                        tbSetupWorkstation.Text = data.workstation.Name;
                        tbSetupWorkstation.Tag = data.workstation;
                    }

                    // Workstation settings are keyed by the workstation Id. A new default record
                    // takes the common application data folder as RootFolder, which TSLog21_Load
                    // uses to locate the visual data.
                    config = data.Configuration(CONFIGURATION.TYPE.application_for_workstation, data.workstation.Id);
                    if (config == null)
                    {
                        config = new CONFIGURATION(CONFIGURATION.TYPE.application_for_workstation, data.workstation.Id);
                        configurationWorkstation = new TSLog21Data.CONFIGURATION_SETTINGS_WORKSTATION(System.DateTime.Now);
                        configurationWorkstation.RootFolder = commonApplicationData.ToString();
                        config.Data = configurationWorkstation.Data;
                        if (data.Insert(config))
                        {
                            data.AddTrace(TRACE.ACTION.UPDATE, "Added " + configurationWorkstation?.ToString(), "", "");
                        }
                    }
                    configurationWorkstation = TSLog21Data.CONFIGURATION_SETTINGS_WORKSTATION.C4D(config.When, config.Data);
                    LoadWorkstationSetup();

                    // An empty user table is seeded with a SYSTEM-level install user that expires
                    // one day after creation and whose password is stored through
                    // USER.HashPassword.
                    cbUser.Items.Clear();
                    USER user = null;
                    BindingList<USER> users = data.Users;
                    if (users.Count == 0)
                    {
                        USER _user = new USER();
                        _user.Expiry = System.DateTime.Now.AddDays(1.0);
                        _user.FirstName = "Zalnotec";
                        _user.LastName = "Install";
                        _user.Login = "INSTALL USER";
                        _user.Level = USER.LEVEL.SYSTEM;
                        _user.Enabled = true;
                        _user.Password = USER.HashPassword("Zalnotec2019");
                        data.Insert(_user);
                        users = data.Users;
                        trace = new TRACE(TRACE.ACTION.UPDATE, "Created install user.");
                        data.Insert(trace);
                    }
                    // Only enabled users are listed. The one whose login matches the workstation's
                    // last user is preselected; a disabled user with that login is skipped before
                    // the match.
                    foreach (USER _user in users)
                    {
                        if (!_user.Enabled) continue;
                        if (_user.Login == configurationWorkstation.LastUserName)
                            user = _user;
                        cbUser.Items.Add(_user);
                    }

                    if (user != null)
                    {
                        cbUser.SelectedItem = user;
                    }
                    else
                    {
                        // When no last user is found, a list with a single entry is selected
                        // automatically; with two or more entries, nothing is selected.
                        if (cbUser.Items.Count == 1)
                            cbUser.SelectedIndex = 0;
                    }

                    // No user counts as logged in until the login step sets one.
                    data.user = null;

                    BindingList<PROFILE> profiles = data.Profiles;
                    // An empty profile table gets one install profile so a profile always exists.
                    if (profiles.Count == 0)
                    {
                        PROFILE profile = new PROFILE();
                        profile.Name = "INSTALL PROFILE";
                        data.Insert(profile);
                        profiles = data.Profiles;
                    }

                    // The splash is closed and the constructor spins until its thread ends before
                    // the message filter and Idle handler are registered.
                    SetActionSplash(string.Empty);
                    CloseSplash();
                    while (splashThread.IsAlive)
                    { }

                    // These are registered last, only on the path where startup completed, so idle
                    // handling starts with the connection, workstation and users in place.
                    Application.AddMessageFilter(new LeaveIdleMessageFilter(IdleTimer));
                    Application.Idle += new EventHandler(Application_Idle);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Replaces label, tab and column captions with the configured group and sensor labels,
        /// assigning each only when it differs. For example, GroupLabel "Site" and SensorLabel
        /// "Probe" give the tab text "Site | Probe". A null configuration leaves everything
        /// unchanged.
        /// </summary>
        private void UpdateLabels()
        {
            if (configurationTSLog21 == null) return;
            if (!lSDBranch.Text.Equals(configurationTSLog21.GroupLabel))
                lSDBranch.Text = configurationTSLog21.GroupLabel;
            if (!lADSFBranch.Text.Equals(configurationTSLog21.GroupLabel))
                lADSFBranch.Text = configurationTSLog21.GroupLabel;
            if (!lADSFFridge.Text.Equals(configurationTSLog21.SensorLabel))
                lADSFFridge.Text = configurationTSLog21.SensorLabel;
            string s = configurationTSLog21.GroupLabel + " | " + configurationTSLog21.SensorLabel;
            if (!tpBranch.Text.Equals(s))
                tpBranch.Text = s;

            // Columns 1 and 2 of lvAlarm and column 0 of the other two lists are addressed by
            // index, so the lists must keep at least that many columns.
            if (!lvAlarm.Columns[1].Text.Equals(configurationTSLog21.GroupLabel))
                lvAlarm.Columns[1].Text = configurationTSLog21.GroupLabel;
            if (!lvAlarm.Columns[2].Text.Equals(configurationTSLog21.SensorLabel))
                lvAlarm.Columns[2].Text = configurationTSLog21.SensorLabel;
            if (!lvBranches.Columns[0].Text.Equals(configurationTSLog21.GroupLabel))
                lvBranches.Columns[0].Text = configurationTSLog21.GroupLabel;
            if (!lvFridges.Columns[0].Text.Equals(configurationTSLog21.SensorLabel))
                lvFridges.Columns[0].Text = configurationTSLog21.SensorLabel;

            // The Contains check makes repeated calls harmless once the profile column has been
            // removed.
            if (!configurationTSLog21.Enableprofiles && lvFridges.Columns.Contains(chFridgeProfile))
            {
                lvFridges.Columns.Remove(chFridgeProfile);
            }
        }
        
        /// <summary>
        /// An Exit flag set by the constructor ends the application here, before the timer starts
        /// or any setup that needs configurationWorkstation runs.
        /// </summary>
        private void TSLog21Main_Load(object sender, System.EventArgs e)
        {
            if (Exit)
            {
                Application.Exit();
                return;
            }

            tSD.Enabled = true;
            UpdateLabels();
            
            string folder;
            // Visual data lives in a VisualData folder under the workstation's RootFolder. When
            // nothing can be loaded, an empty set is created and saved, and then handed to the
            // shared VisualDataViewer.
            folder = Path.Combine(configurationWorkstation.RootFolder, "VisualData");
            visualData = TSLog21.Visualizer.VisualData.Load(folder);
            if (visualData == null)
            {
                visualData = new TSLog21.Visualizer.VisualData();
                visualData.Save(folder);
            }
            VisualDataViewer.set(folder, visualData);

            StartViewSetup();

            Activate();
            // Focus goes to the user box when no user is preselected, otherwise straight to the
            // password box.
            if (cbUser.SelectedItem == null) cbUser.Focus();
            else tbPassword.Select();

            tpNodes.ImageIndex = 0;
            tpGateways.ImageIndex = 1;

            tpAlarmUsers.ImageIndex = 1;
            tpAlarmGroups.ImageIndex = 0;
            tpAlarmConfiguration.ImageIndex = 2;

            tpAlaramSenderEMail.ImageIndex = 0;
            tpAlarmSenderSMS.ImageIndex = 1;
            tpAlarmSenderSMSSkebby.ImageIndex = 0;

            // The dump panel is shown only when the session connection is MySQL.
            pMySQLDump.Visible = data is DatabaseMySql;
        }

        #region GATEWAY_TIME_SYNC

        /// <summary>
        /// Any running sync thread is stopped first, so at most one runs at a time. The worker
        /// receives data.Clone() rather than the form's own connection object.
        /// </summary>
        private void gatewayTimeSyncStart()
        {
            if (gatewayTimeSyncThread != null) gatewayTimeSyncHalt();
            GATEWAY_TIME_SYNC gws = new GATEWAY_TIME_SYNC(data.Clone());
            gatewayTimeSyncThread = new Thread(gws.Sync);
            gatewayTimeSyncThread.Name = "GatewaysTimeSync";
            gatewayTimeSyncThread.Start();
        }
        /// <summary>
        /// Aborts a live sync thread and waits for it with Join, then clears the field so a later
        /// start creates a new thread; FormClosing calls this during shutdown.
        /// </summary>
        private void gatewayTimeSyncHalt()
        {
            if (gatewayTimeSyncThread != null)
            {
                if (gatewayTimeSyncThread.IsAlive)
                {
                    gatewayTimeSyncThread.Abort();
                    gatewayTimeSyncThread.Join();
                }
                gatewayTimeSyncThread = null;
            }
        }
        #endregion
        
        /// <summary>
        /// Exit disables the timer and asks the application to exit, but the rest of this tick
        /// still runs.
        /// </summary>
        private void tSD_Tick(object sender, System.EventArgs e)
        {
            if (Exit)
            {
                tSD.Enabled = false;
                Application.Exit();
            }

            // Protection is not rechecked while the database manager or licence dialog is running.
            // A null Protection counts as a failure and shows the dongle message.
            if (!DatabaseManager.Running && !Library.Licence.running)
            {
                if (Protection == null || !Protection.Check())
                {
                    // The timer is stopped before the message box so following ticks cannot stack
                    // more dialogs while this one is open.
                    tSD.Enabled = false;

                    string error = locRM.GetString("strSecurityDongleNotFound");
                    if (Protection is LICENSE_CLIENT)
                    {
                        // LastError is matched by prefix, and later matches overwrite earlier
                        // ones. An exception result shows the exception's own message when one is
                        // present.
                        string s = (Protection as LICENSE_CLIENT).LastError;
                        if (s.StartsWith(LICENSE_COMMON.RESULT_LICENCE_EXPIRED)) error = locRM.GetString("strLicenceErrorExpired");
                        if (s.StartsWith(LICENSE_COMMON.RESULT_NO_LICENCE_FOUND)) error = locRM.GetString("strLicenceErrorNoLicenseFound");
                        if (s.StartsWith(LICENSE_COMMON.RESULT_TOO_MANY_USERS)) error = locRM.GetString("strLicenceErrorTooManyUsers");
                        if (s.StartsWith(LICENSE_COMMON.RESULT_EXCEPTION) && (Protection as LICENSE_CLIENT).LastException != null)
                        {
                            error = (Protection as LICENSE_CLIENT).LastException.Message;
                        }
                    }
                    MessageBox.Show(error, locRM.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (Protection is LICENSE_CLIENT)
                    {
                        // For a license-server client, each stored LICENSE item is offered in the
                        // Licence dialog. An OK result with a non-null licence is written back
                        // before the application exits.
                        foreach (ITEM item in data.Items(typeof(LICENSE)))
                        {
                            if (item is LICENSE)
                            {
                                Licence lic = new Licence(item as LICENSE);
                                if (lic.ShowDialog() == DialogResult.OK && lic.licence != null)
                                {
                                    data.Update(lic.licence);
                                }
                            }
                        }
                    }

                    Application.Exit();
                    tSD.Enabled = true;
                }
            }

            // While the view form's menu is open, the timestamp is refreshed so the view never
            // switches under the user. Once ToggleVisualizationSeconds have passed, the form goes
            // borderless and maximized.
            if (configurationTSLog21 != null && configurationWorkstation.CycleVisualizations && visualViewForm != null && visualViewForm.Visible)
            {
                if (visualViewForm.IsMenuOpen())
                {
                    lastVisualView = DateTime.Now;
                }
                else
                {
                   if ((DateTime.Now - lastVisualView).TotalSeconds > configurationWorkstation.ToggleVisualizationSeconds)
                    {
                        if (visualViewForm.FormBorderStyle != FormBorderStyle.None)
                        {
                            visualViewForm.FormBorderStyle = FormBorderStyle.None;
                            visualViewForm.WindowState = FormWindowState.Maximized;
                        }
                        // While lastVisualView still equals DateTime.MinValue, the first expiry
                        // only sets up the window. Later expiries advance with wrap-around; with 3
                        // views, index 2 becomes (2 + 1) % 3 = 0. A view not in the list (index
                        // -1) is left as it is.
                        if (!lastVisualView.Equals(DateTime.MinValue))
                        {
                            int index = visualData.Views.IndexOf(visualViewForm.ucVisualView.visualView);
                            if (index != -1)
                            {
                                index = (index + 1) % visualData.Views.Count;
                                visualViewForm.ucVisualView.set(data, visualData.Views[index],
                                    visualData, configurationWorkstation.ToggleUnitSeconds, null);
                            }
                        }
                        if (configurationWorkstation.CycleVisualizations)
                        {
                            visualViewForm.Focus();
                            visualViewForm.Activate();
                        }
                        lastVisualView = DateTime.Now;
                    }
                }
                
            }

            // At most once every 60 seconds, when Z2L is enabled, z2l.exe is started minimized
            // from the current directory if neither a z2l nor a z2l.vshost process is running. A
            // missing exe ends this tick early, and start errors are ignored.
            if ((DateTime.Now - LastCheck).TotalSeconds > 60)
            {
                LastCheck = DateTime.Now;
                if (optionsData.Z2LEnabled)
                {
                    try
                    {
                        Process[] z2l_processes = Process.GetProcessesByName("z2l");
                        Process[] z2l_processes_vshost = Process.GetProcessesByName("z2l.vshost");
                        if ((z2l_processes.Length == 0) && (z2l_processes_vshost.Length == 0))
                        {
                            if (!File.Exists(Path.Combine(Environment.CurrentDirectory, "z2l.exe")))
                                return;
                            ProcessStartInfo pSI = new ProcessStartInfo(Path.Combine(Environment.CurrentDirectory, "z2l.exe"))
                            {
                                WindowStyle = ProcessWindowStyle.Minimized
                            };
                            Process.Start(pSI);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Switches to the archive and backup tabs and runs the backup button's click handler
        /// directly. It then starts the quit batch path when one is set, writing any start error to
        /// the console.
        /// </summary>
        private void ExitProcess()
        {
            tcMain.SelectedTab = tpArchive;
            tcData.SelectedTab = tpBackupRestore;
            ucBackup1.bBackup_Click(null, null);
            try
            {
                if (tbQuitBatch.Text.Length != 0) Process.Start(tbQuitBatch.Text);
            }
            catch (Exception e1)
            {
                Console.WriteLine(e1.Message);
            }
        }

        /// <summary>
        /// Setup is saved only when the setup tab was the last one shown.
        /// </summary>
        private void TSLog21Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // TEST FOR SAVE VISUAL DATA
            if (LastTabPageWasSetup) SaveSetup();

            // Either the shared viewer or the separate view form can flag changes, but what is
            // saved is always the data returned by VisualDataViewer.get().
            if (VisualDataViewer.NeedSave || (visualViewForm != null && visualViewForm.ucVisualView.NeedSave))
            {
                visualData = VisualDataViewer.get();
                string folder = Path.Combine(configurationWorkstation.RootFolder, "VisualData");
                visualData.Save(folder);
            }
            // The separate view form is allowed to close along with the main form.
            if (visualViewForm != null) visualViewForm.EnableClose = true;

            // Only a license-server client is disposed and cleared; a local protection object is
            // left as it is.
            gatewayTimeSyncHalt();
            if (Protection != null)
                if (Protection is LICENSE_CLIENT)
                {
                    (Protection as LICENSE_CLIENT).Dispose();
                    Protection = null;
                }
            // When ProcessOnExit is set, rAsk asks before running the backup and quit batch,
            // rExecute runs them without asking, and with neither option checked nothing more
            // happens.
            if (!ProcessOnExit) return;
            if (rAsk.Checked)
            {
                if (MessageBox.Show(locRM.GetString("strBackupRequest"), locRM.GetString("strRequest"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    ExitProcess();
            }
            else
            {
                if (rExecute.Checked)
                    ExitProcess();
            }
        }
    }
}
