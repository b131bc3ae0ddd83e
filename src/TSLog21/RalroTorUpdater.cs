/*
 * Lets the user enter SSH credentials, then pushes the firmware bundled as RalroTorCore.zip beside
 * the executable to the gateway at IP_Address. CheckIfUpdateIsNeeded extracts the zip into Folder
 * and compares the extracted exe's file version with the version stored in the first GATEWAY
 * database record; UpdateFw relies on the two versions it sets and on the extracted Folder. On
 * Update, bUpdate_Click stores the credentials and calls UpdateFw, which clears the remote install
 * directory, uploads the extracted tree over SFTP, patches the bridge config, logs a trace and
 * reboots the gateway.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Renci.SshNet;
using TSLog21Data;

namespace TSLog21
{
    public partial class RalroTorUpdater : Form
    {
        /// <summary>
        /// First GATEWAY item from the database, or null; null makes CheckIfUpdateIsNeeded report
        /// that no update is needed.
        /// </summary>
        GATEWAY Gateway;
        Database database;
        ResourceManager locRM; //For localization of strings

        string IP_Address;
        /// <summary>
        /// User and Password are set only in bUpdate_Click, and every SSH and SFTP connection in
        /// this form uses them.
        /// </summary>
        string User;
        string Password;
        string Folder;
        const string GatewayPath = "/home/pi/RalroTorCore";
        /// <summary>
        /// Filled by CheckIfUpdateIsNeeded and read by UpdateFw when writing the update trace.
        /// </summary>
        System.Version newVersion, oldVersion;

        void Init()
        {
            // The result label stays hidden until UpdateFw reports success or an error.
            lResult.Visible = false;
            locRM = new ResourceManager("TSLog21.Strings", Assembly.GetExecutingAssembly());
            tbPassword.PasswordChar = '*';
        }
        public RalroTorUpdater(string IP_Address, Database database, string folder)
        {
            InitializeComponent();
            Init();
            this.Folder = folder;
            this.IP_Address = IP_Address;
            this.database = database;
            var Gateways = database.Items(typeof(GATEWAY));
            Gateway = null;
            // A null or empty item list both leave Gateway null.
            if (Gateways != null && Gateways.Count > 0) Gateway = (GATEWAY)Gateways[0];
        }

        #region Gateway Firmware Update
        /// <summary>
        /// Expand the files to specified folder
        /// </summary>
        /// <returns></returns>
        bool Expand()
        {
            // Every failure is swallowed and gives false, so callers check for the exe themselves.
            try
            {
                string zipPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "RalroTorCore.zip");
                if (File.Exists(zipPath))
                {
                    if (Directory.Exists(Folder))
                    {
                        try
                        {
                            // Clears earlier extraction output, because ExtractToDirectory fails
                            // if a target file already exists; if the delete fails, extraction
                            // usually fails too and false is returned.
                            Directory.Delete(Folder, true);
                        }
                        catch (Exception)
                        { }
                    }
                    try
                    {
                        System.IO.Compression.ZipFile.ExtractToDirectory(zipPath, Folder);
                        // Success means the archive produced RalroTorCore.exe at the root of
                        // Folder.
                        return File.Exists(Path.Combine(Folder, "RalroTorCore.exe"));
                    }
                    catch (Exception)
                    { }
                }
            }
            catch (Exception)
            {}
            return false;
        }

        public bool CheckIfUpdateIsNeeded()
        {
            // An empty stored version is treated as unknown, so no update is offered.
            if(Gateway == null || Gateway.Version == "") return false;
            // The result is ignored; when the zip is absent Folder is left as it was, so the check
            // below reads whatever exe an earlier extraction left there.
            Expand();
            //Check if the Zip file has RalroTorCore inside
            string exePath = Path.Combine(Folder, "RalroTorCore.exe");
            if (!File.Exists(exePath)) return false;
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(exePath);
            newVersion = new System.Version(myFileVersionInfo.FileVersion);
            oldVersion = new System.Version(Gateway.Version);
            return newVersion.CompareTo(oldVersion) > 0;
        }

        public void UpdateGatewayBridgeIfNeeded()
        {
            string commandPath = "/etc/chirpstack-gateway-bridge/chirpstack-gateway-bridge.toml";
            string localPath = Path.Combine(Path.GetTempPath(), "chirpstack-gateway-bridge.toml");
            SshClient ssh = new SshClient(IP_Address, User, Password);
            string originalMode = "";
            // Up to seven connection attempts; the exception from the seventh failure (i = 6) is
            // rethrown.
            for (int i = 0; ; i++)
            {
                try
                {
                    ssh.Connect();
                    // Captured only on the first successful pass, so a retry after chmod never
                    // records 777 as the original mode.
                    if (originalMode == "") originalMode = ssh.RunCommand("stat -c %a " + commandPath).Result.Trim();
                    // Opens the file to all users so the SFTP session, which runs without sudo,
                    // can overwrite it.
                    ssh.RunCommand("sudo chmod 777 " + commandPath);
                    Thread.Sleep(100);
                    ssh.Disconnect();
                    break;
                }
                catch (Exception ex)
                {
                    Thread.Sleep(100);
                    ssh.Disconnect();
                    if (i > 5) throw (ex);
                }
            }

            SftpClient sftp = new SftpClient(IP_Address, User, Password);
            sftp.Connect();
            // Create truncates any previous temp file, so no stale trailing bytes are left before
            // ReadAllText.
            using (Stream fileStream = File.Create(localPath))
            {
                sftp.DownloadFile(commandPath, fileStream);
            }
            string text = System.IO.File.ReadAllText(localPath);
            // The file is rewritten and uploaded only when it still names the protobuf marshaler;
            // otherwise it is left untouched.
            if (text.Contains("\"protobuf\""))
            {
                string newText = text.Replace("\"protobuf\"", "\"json\"");
                System.IO.File.WriteAllText(localPath, newText);
                using (Stream fileStream = new FileStream(localPath, FileMode.Open))
                {
                    sftp.UploadFile(fileStream, commandPath);
                }                
            }
            sftp.Disconnect();
            // The SFTP session cannot change modes with sudo, so a fresh SSH session restores the
            // saved permissions.
            ssh.Connect();
            ssh.RunCommand("sudo chmod " + originalMode + " " + commandPath);
            ssh.Disconnect();
        }

        /// <summary>
        /// Mirrors a local directory tree onto the remote path recursively, creating missing remote
        /// directories and overwriting files; remote paths are joined with "/" because the target
        /// is a Unix file system.
        /// </summary>
        public void UploadDirectory(SftpClient sftp, string localPath, string remotePath)
        {
            IEnumerable<FileSystemInfo> infos = new DirectoryInfo(localPath).EnumerateFileSystemInfos();
            if (!sftp.Exists(remotePath))
            {
                sftp.CreateDirectory(remotePath);
            }
            foreach (FileSystemInfo fsi in infos)
            {
                if (fsi.Attributes.HasFlag(System.IO.FileAttributes.Directory))
                {
                    string remoteSubPath = remotePath + "/" + fsi.Name;
                    if (!sftp.Exists(remoteSubPath))
                    {
                        sftp.CreateDirectory(remoteSubPath);
                    }
                    UploadDirectory(sftp, fsi.FullName, remotePath + "/" + fsi.Name);
                }
                else
                {
                    using (Stream fileStream = new FileStream(fsi.FullName, FileMode.Open))
                    {
                        Console.WriteLine("Uploading {0} ({1:N0} bytes)", fsi.FullName, ((FileInfo)fsi).Length);
                        sftp.UploadFile(fileStream, remotePath + "/" + fsi.Name);
                    }
                }
            }
        }

        public void UpdateFw()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                //Time to Upload all files and check in that order:
                SshClient ssh = new SshClient(IP_Address, User, Password);
                ssh.Connect();
                // The trailing "*" removes the install directory and anything else whose name
                // starts with the same path.
                ssh.RunCommand("sudo rm -r " + GatewayPath + "*");
                ssh.Disconnect();

                Thread.Sleep(100);
                SftpClient sftp = new SftpClient(IP_Address, User, Password);
                sftp.Connect();
                UploadDirectory(sftp, Folder, GatewayPath);
                sftp.Disconnect();
                Thread.Sleep(1000);
                // Success is shown before the bridge patch and reboot; a later failure replaces it
                // with a red error message in the catch below.
                lResult.ForeColor = Color.Green;
                lResult.Text = locRM.GetString("strUpdateCompleted");
                lResult.Visible = true;
                UpdateGatewayBridgeIfNeeded();
                database.AddTrace(TRACE.ACTION.GATEWAY_UPDATE, "Gateway Firmware", oldVersion.ToString(), newVersion.ToString());
                MessageBox.Show(locRM.GetString("strRebootAfterUpdate"), locRM.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Up to five reboot attempts; the fifth failure (i = 4) is rethrown to the outer
                // handler.
                for (int i=0;;i++)
                {
                    try
                    {
                        ssh.Connect();
                        ssh.RunCommand("sudo reboot");
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    catch (Exception ex)
                    {
                        // The reboot can drop the session while RunCommand is still waiting, so
                        // this specific message is taken as a successful reboot.
                        if(ex.Message == "An established connection was aborted by the server.")
                        {
                            DialogResult = DialogResult.OK;
                            return;
                        }
                        ssh.Disconnect();
                        Thread.Sleep(100);
                        if (i > 3) throw (ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown in red and the dialog stays open so the user can retry or
                // cancel.
                lResult.ForeColor = Color.Red;
                lResult.Text = ex.Message;
                lResult.Visible = true;
            }
        }
        #endregion

        #region Control Events
        private void bUpdate_Click(object sender, EventArgs e)
        {
            epError.Clear();
            // Only emptiness is checked; the first empty box gets the error icon and nothing is
            // sent.
            if (tbUser.Text == string.Empty)
            {
                epError.SetError(tbUser, locRM.GetString("strNotEmpy"));
                return;
            }
            if (tbPassword.Text == string.Empty)
            {
                epError.SetError(tbPassword, locRM.GetString("strNotEmpy"));
                return;
            }
            User = tbUser.Text;
            Password = tbPassword.Text;
            UpdateFw();
        }


        private void bCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }
        
        #endregion


    }
}
