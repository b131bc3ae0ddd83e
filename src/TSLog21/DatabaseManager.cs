/*
 * Edits the database and licence-server settings held in a shared OptionsData object and lets the
 * user probe or rebuild the database before saving them. The constructor copies the settings into
 * the controls. The three database buttons each build a fresh Database through GetDatabase, which
 * reads whichever tab and radio button is active, and report progress to lbProcess, errors to
 * epError and the outcome as the button's colour. Clean puts the colours back to bOk's colour
 * whenever a tab changes. bOk_Click writes the controls back into the same OptionsData instance,
 * so the caller sees the changes without any copy step.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using TSLog21Data;
using AlreDex;

namespace TSLog21
{
    public partial class DatabaseManager : Form
    {
        /// <summary>
        /// Shared with the caller and changed in place by bOk_Click; the constructor only reads it.
        /// </summary>
        OptionsData optionsData;
        /// <summary>
        /// Only passed on to CriticalActionConfirmation in bExecute_Click.
        /// </summary>
        System.Resources.ResourceManager locRM;

        /// <summary>
        /// Static flag set in DatabaseManager_Load and cleared in DatabaseManager_FormClosing.
        /// </summary>
        public static bool Running; 

        public DatabaseManager(System.Resources.ResourceManager locRM, OptionsData optionsData)
        {
            InitializeComponent();

            this.locRM = locRM;

            this.optionsData = optionsData;

            tbEDBLocalPath.Text = optionsData.DatabaseLocalPath;
            // EDB and MySQL share one stored address and one port, so both pages start with the
            // same values.
            tbMySqlRemoteServerAddress.Text = tbEDBRemoteServerAddress.Text = optionsData.DatabaseRemoteServerAddress;
            tbMySqlRemoteServerPort.Text = tbEDBRemoteServerPort.Text = optionsData.DatabaseServerPort.ToString();
            tbMySqlUser.Text = optionsData.DatabaseUser;
            tbMySqlPassword.Text = optionsData.DatabasePassword;
            tbLicenceAddress.Text = optionsData.LicenceServerAddress;

            switch(optionsData.DatabaseMode)
            {
                case OptionsData.DATABASEMODE.EDB:
                    tcDatabaseMode.SelectedTab = tpEDB;
                    // Only the exact string "LOCAL" selects the local page; any other value,
                    // including null, opens the remote page.
                    tcEDBMode.SelectedTab = (optionsData.DatabaseType == "LOCAL") ? tpEDBLocal : tpEDBRemote;
                    break;
                case OptionsData.DATABASEMODE.MYSQL:
                    tcDatabaseMode.SelectedTab = tpMySql;
                    if(optionsData.DatabaseType == "LOCAL") rMySqlLocal.Checked = true;
                    else rMySqlRemote.Checked = true;
                    break;
            }

            // Removes the EDB page after it may have been selected above, so the MySQL page is the
            // one shown and tcDatabaseMode.SelectedTab no longer equals tpEDB.
            tcDatabaseMode.TabPages.Remove(tpEDB);
        }

        private void bLocalPathBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Select local database folder";
                dialog.SelectedPath = tbEDBLocalPath.Text;
                dialog.ShowNewFolderButton = true;
                if (dialog.ShowDialog() != DialogResult.OK) return;

                tbEDBLocalPath.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Builds an unopened Database from the active tab, or returns null when the port text does
        /// not parse as a UInt16 (0 to 65535); every caller must test for null before use. For
        /// example "3306" gives 3306, while "70000", "-1" or an empty box fail.
        /// </summary>
        private TSLog21Data.Database GetDatabase()
        {
            String connectionString = String.Empty;

            if (tcDatabaseMode.SelectedTab == tpEDB)
            {
                if(tcEDBMode.SelectedTab == tpEDBLocal)
                {
                    lbProcess.Items.Add("EDB Connecting using LOCAL to " + tbEDBLocalPath.Text);
                    // The local EDB connection string gets the fixed port 12010 rather than a
                    // value from the form.
                    connectionString = DatabaseEDB.BuildConnectionString("LOCAL", tbEDBLocalPath.Text, 12010, String.Empty);
                }
                else
                {
                    ushort port = 0;

                    if(!UInt16.TryParse(tbEDBRemoteServerPort.Text, out port))
                    {
                        // The red mark goes on bTestConnection whichever button called
                        // GetDatabase; the error icon sits on the port box.
                        bTestConnection.BackColor = Color.Red;
                        epError.SetError(tbEDBRemoteServerPort, "Port not valid");
                        return null;

                    }
                    lbProcess.Items.Add("Connecting using REMOTE to " + tbEDBRemoteServerAddress.Text + " Port " + port.ToString());
                    connectionString = DatabaseEDB.BuildConnectionString("REMOTE", tbEDBRemoteServerAddress.Text, port, String.Empty);
                }

                return new DatabaseEDB(connectionString);
            }
            else
            {
                ushort port = 0;
                if (!UInt16.TryParse(tbMySqlRemoteServerPort.Text, out port))
                {
                    bTestConnection.BackColor = Color.Red;
                    epError.SetError(tbMySqlRemoteServerPort, "Port not valid");
                    return null;
                }

                if(rMySqlLocal.Checked)
                {
                    lbProcess.Items.Add("MySql Connecting using LOCAL to 127.0.0.1 Port " + port.ToString());
                    connectionString = DatabaseMySql.BuildConnectionString("LOCAL", "127.0.0.1", port, tbMySqlUser.Text, tbMySqlPassword.Text);
                }
                else
                { 
                    lbProcess.Items.Add("Connecting using REMOTE to " + tbMySqlRemoteServerAddress.Text + " Port " + port.ToString());

                    connectionString = DatabaseMySql.BuildConnectionString("REMOTE", tbMySqlRemoteServerAddress.Text, port, tbMySqlUser.Text, tbMySqlPassword.Text);
                }

                return new DatabaseMySql(connectionString);
            }
        }



        /// <summary>
        /// An empty string from TestDatabase means success; any other text is the failure message
        /// and is shown both in the list and on the error icon.
        /// </summary>
        private void bTestConnection_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Resets the colour from a previous run, using bOk's colour as the neutral value.
                bTestConnection.BackColor = bOk.BackColor;
                epError.Clear();
                lbProcess.Items.Clear(); 

                String result = String.Empty;
                
                TSLog21Data.Database database = GetDatabase();
                // GetDatabase has already marked the error, so returning here just leaves it
                // visible; the finally block still restores the cursor.
                if (database == null) return;

                result = database.TestDatabase();

                if(String.Empty.Equals(result))
                {
                    bTestConnection.BackColor = Color.Green;
                    lbProcess.Items.Add("Connection OK");
                }

                else
                {
                    lbProcess.Items.Add(result);
                    bTestConnection.BackColor = Color.Red;
                    epError.SetError(bTestConnection, result);
                }
            }
            catch(Exception ex)
            {
                lbProcess.Items.Add(ex.Message);
                bTestConnection.BackColor = Color.Red;
                epError.SetError(bTestConnection, ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Goes one step beyond the connection test: it opens the database and treats it as valid
        /// only when it holds at least one workstation, so a reachable but empty database is
        /// reported red.
        /// </summary>
        private void bTestDatabase_Click(object sender, EventArgs e)
        {
            TSLog21Data.Database database = null;

            try
            {
                Cursor = Cursors.WaitCursor;
                bTestDatabase.BackColor = bOk.BackColor;
                epError.Clear();
                lbProcess.Items.Clear();

                database = GetDatabase();
                if (database == null) return;

                if (!database.Connect())
                {
                    lbProcess.Items.Add("Can not connect to database");
                    bTestDatabase.BackColor = Color.Red;
                    epError.SetError(bTestDatabase, "Can not connect to database");
                    return;
                }

                if(database != null && database.Workstations.Count > 0)
                {
                    bTestDatabase.BackColor = Color.Green;
                    lbProcess.Items.Add("Database found");
                }
                else
                {
                    lbProcess.Items.Add("No workstations found");
                    bTestDatabase.BackColor = Color.Red;
                    epError.SetError(bTestDatabase, "No workstations found");
                }
            }
            catch (Exception ex)
            {
                lbProcess.Items.Add(ex.Message);
                bTestDatabase.BackColor = Color.Red;
                epError.SetError(bTestDatabase, ex.Message);
            }
            finally
            {
                // Runs on every path, including the early returns, so the connection opened by
                // Connect is released.
                if (database != null)
                {
                    database.Dispose();
                    database = null;
                }

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Recreates the database after two separate confirmations: a Yes/No box and then a
        /// CriticalActionConfirmation dialog of type CREATE_DATABASE, which must return OK.
        /// </summary>
        private void bExecute_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ALL DATA WILL BE LOST. CONTINUE?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            var confirmation = new CriticalActionConfirmation(locRM, CriticalActionConfirmation.TYPE.CREATE_DATABASE);
            if (confirmation.ShowDialog() != DialogResult.OK) return;


            try
            {
                Cursor = Cursors.WaitCursor;
                bExecute.BackColor = bOk.BackColor;

                epError.Clear();
                lbProcess.Items.Clear();

                StringBuilder errors = new StringBuilder();

                if (tcDatabaseMode.SelectedTab == tpEDB)
                {
                    if (tcEDBMode.SelectedTab == tpEDBLocal)
                    {
                        // For local EDB the target folder is created first; a failure there stops
                        // the run before any file is copied.
                        if (!Directory.Exists(tbEDBLocalPath.Text))
                        {
                            try
                            {
                                lbProcess.Items.Add("Creating Folder " + tbEDBLocalPath.Text);
                                Directory.CreateDirectory(tbEDBLocalPath.Text);
                                lbProcess.Items.Add("Folder " + tbEDBLocalPath.Text + " Created");
                            }
                            catch (Exception ex)
                            {
                                lbProcess.Items.Add(ex.Message);
                                bExecute.BackColor = Color.Red;
                                epError.SetError(bExecute, ex.Message);
                                return;
                            }
                        }

                        // Template files that are copied into the target folder before
                        // CreateDatabase runs.
                        string[] base_files = new string[] { "EDBConfig.EDBCfg", "EDBConfig.EDBLck", "EDBDatabase.EDBCat", "EDBDatabase.EDBLck" };

                        lbProcess.Items.Add("Coping files...");

                        foreach (String file in base_files)
                        {
                            try
                            {
                                // The source is the Database subfolder of the process's current
                                // working directory, which is not necessarily the executable's
                                // folder.
                                string f1 = Path.Combine(Path.Combine(Directory.GetCurrentDirectory(), "Database"), file);
                                string f2 = Path.Combine(tbEDBLocalPath.Text, file);

                                lbProcess.Items.Add("Coping " + f1 + " to " + f2);

                                // Overwrites files of the same name in the target folder; the
                                // first failing copy ends the run and later files are not copied.
                                File.Copy(f1, f2, true);
                            }
                            catch(Exception ex)
                            {
                                lbProcess.Items.Add(ex.Message);
                                bExecute.BackColor = Color.Red;
                                epError.SetError(bExecute, ex.Message);
                                return;
                            }
                        }
                    }
                }

                TSLog21Data.Database database = GetDatabase();
                if (database == null) return;

                // CreateDatabase reports success as a bool and puts its error text into the
                // StringBuilder, which is shown only on failure.
                if (database.CreateDatabase(errors))
                {
                    bExecute.BackColor = Color.Green;
                    lbProcess.Items.Add("New database created");
                }
                else
                {
                    lbProcess.Items.Add(errors.ToString());
                    bExecute.BackColor = Color.Red;
                    epError.SetError(bExecute, "Error creating database");
                }
            }
            catch(Exception ex)
            {
                lbProcess.Items.Add(ex.Message);
                bExecute.BackColor = Color.Red;
                epError.SetError(bExecute, ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs before the form closes, since bOk's DialogResult is OK. A port that does not parse
        /// is not reported here; the stored port simply keeps its old value.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            if (tcDatabaseMode.SelectedTab == tpEDB)
            {
                optionsData.DatabaseMode = OptionsData.DATABASEMODE.EDB;
                
                if (tcEDBMode.SelectedTab == tpEDBLocal)
                {
                    optionsData.DatabaseType = "LOCAL";
                    optionsData.DatabaseLocalPath = tbEDBLocalPath.Text;
                }
                else
                {
                    optionsData.DatabaseType = "REMOTE";
                    optionsData.DatabaseRemoteServerAddress = tbEDBRemoteServerAddress.Text;
                    ushort port = 0;
                    if (UInt16.TryParse(tbEDBRemoteServerPort.Text, out port)) optionsData.DatabaseServerPort = port;
                    
                }
            }
            else
            {
                optionsData.DatabaseMode = OptionsData.DATABASEMODE.MYSQL;

                if (rMySqlLocal.Checked)
                {
                    optionsData.DatabaseType = "LOCAL";
                    // Local MySQL is saved with the loopback address, overwriting the address that
                    // both the EDB remote page and the MySQL remote page are loaded from.
                    optionsData.DatabaseRemoteServerAddress = "127.0.0.1";
                }
                else
                {
                    optionsData.DatabaseType = "REMOTE";
                    optionsData.DatabaseRemoteServerAddress = tbMySqlRemoteServerAddress.Text;
                }
                optionsData.DatabaseUser = tbMySqlUser.Text;
                optionsData.DatabasePassword = tbMySqlPassword.Text;
                // The licence address is stored only in the MySQL branch.
                optionsData.LicenceServerAddress = tbLicenceAddress.Text;

                ushort port = 0;
                if (UInt16.TryParse(tbMySqlRemoteServerPort.Text, out port)) optionsData.DatabaseServerPort = port;
            }
        }

        /// <summary>
        /// Clears all error icons and the colours of the three database buttons, so results from a
        /// test on one tab are not shown after switching to another.
        /// </summary>
        private void Clean()
        {
            epError.Clear();

            bTestConnection.BackColor = bTestDatabase.BackColor = bExecute.BackColor = bOk.BackColor;
        }

        private void tcMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clean();
        }

        private void DatabaseManager_Load(object sender, EventArgs e)
        {
            // Clears the form once at start-up through the same path a tab change uses; the
            // handler does not use its arguments, so nulls are accepted.
            tcMode_SelectedIndexChanged(null, null);
            Running = true; 
        }

        private void tcDatabaseMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clean();
        }

        private void DatabaseManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            Running = false;
        }

        /// <summary>
        /// Checks that the licence server at the typed address answers. The port comes from
        /// optionsData.LicenseServerPort and cannot be edited here.
        /// </summary>
        private void bTestLicence_Click(object sender, EventArgs e)
        {
            SECURITY.LICENSE_CLIENT licence = null; 
            try
            {
                Cursor = Cursors.WaitCursor;
                bTestLicence.BackColor = bOk.BackColor;
                epError.Clear();
                lbProcess.Items.Clear();

                licence = new SECURITY.LICENSE_CLIENT(tbLicenceAddress.Text, null);
                if (licence == null) return; 
                licence.Port = optionsData.LicenseServerPort;

                lbProcess.Items.Add("Connecting to " + tbLicenceAddress.Text + " Port " + optionsData.LicenseServerPort.ToString()); 

                // A false result from Check is reported as a connection failure; exceptions fall
                // through to the catch below.
                if (!licence.Check())
                {
                    lbProcess.Items.Add("Can not connect to licence server address");
                    bTestLicence.BackColor = Color.Red;
                    epError.SetError(bTestLicence, "Can not connect to licence server address");
                    return;
                }

                bTestLicence.BackColor = Color.Green;
                lbProcess.Items.Add("Licence server found");
            }
            catch (Exception ex)
            {
                lbProcess.Items.Add(ex.Message);
                bTestLicence.BackColor = Color.Red;
                epError.SetError(bTestLicence, ex.Message);
            }
            finally
            {
                // Releases the licence client on every path, including the early return after a
                // failed Check.
                if (licence != null)
                {
                    licence.Dispose();
                    licence = null;
                }

                Cursor = Cursors.Default;
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not only this dialog.
            Application.Exit();
            System.Threading.Thread.Sleep(5000);
        }
    }
}
