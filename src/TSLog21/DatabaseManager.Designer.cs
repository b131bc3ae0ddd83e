namespace TSLog21
{
    partial class DatabaseManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseManager));
            this.tcEDBMode = new System.Windows.Forms.TabControl();
            this.tpEDBLocal = new System.Windows.Forms.TabPage();
            this.bEDBLocalPathBrowse = new System.Windows.Forms.Button();
            this.tbEDBLocalPath = new System.Windows.Forms.TextBox();
            this.lEDBPath = new System.Windows.Forms.Label();
            this.tpEDBRemote = new System.Windows.Forms.TabPage();
            this.tbEDBRemoteServerPort = new System.Windows.Forms.TextBox();
            this.lEDBRemoteServerPort = new System.Windows.Forms.Label();
            this.tbEDBRemoteServerAddress = new System.Windows.Forms.TextBox();
            this.lEDBRemoteServerAddress = new System.Windows.Forms.Label();
            this.bOk = new System.Windows.Forms.Button();
            this.bTestConnection = new System.Windows.Forms.Button();
            this.lbProcess = new System.Windows.Forms.ListBox();
            this.bTestDatabase = new System.Windows.Forms.Button();
            this.bExecute = new System.Windows.Forms.Button();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            this.bCancel = new System.Windows.Forms.Button();
            this.tcDatabaseMode = new System.Windows.Forms.TabControl();
            this.tpEDB = new System.Windows.Forms.TabPage();
            this.tpMySql = new System.Windows.Forms.TabPage();
            this.tbMySqlPassword = new System.Windows.Forms.TextBox();
            this.lMySqlPassword = new System.Windows.Forms.Label();
            this.tbMySqlUser = new System.Windows.Forms.TextBox();
            this.lMySqlUser = new System.Windows.Forms.Label();
            this.tbMySqlRemoteServerPort = new System.Windows.Forms.TextBox();
            this.lMySqlRemoteServerPort = new System.Windows.Forms.Label();
            this.tbMySqlRemoteServerAddress = new System.Windows.Forms.TextBox();
            this.rMySqlRemote = new System.Windows.Forms.RadioButton();
            this.rMySqlLocal = new System.Windows.Forms.RadioButton();
            this.gbLicence = new System.Windows.Forms.GroupBox();
            this.bTestLicence = new System.Windows.Forms.Button();
            this.tbLicenceAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tcEDBMode.SuspendLayout();
            this.tpEDBLocal.SuspendLayout();
            this.tpEDBRemote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.tcDatabaseMode.SuspendLayout();
            this.tpEDB.SuspendLayout();
            this.tpMySql.SuspendLayout();
            this.gbLicence.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcEDBMode
            // 
            this.tcEDBMode.Controls.Add(this.tpEDBLocal);
            this.tcEDBMode.Controls.Add(this.tpEDBRemote);
            resources.ApplyResources(this.tcEDBMode, "tcEDBMode");
            this.tcEDBMode.Name = "tcEDBMode";
            this.tcEDBMode.SelectedIndex = 0;
            this.tcEDBMode.SelectedIndexChanged += new System.EventHandler(this.tcMode_SelectedIndexChanged);
            // 
            // tpEDBLocal
            // 
            this.tpEDBLocal.Controls.Add(this.bEDBLocalPathBrowse);
            this.tpEDBLocal.Controls.Add(this.tbEDBLocalPath);
            this.tpEDBLocal.Controls.Add(this.lEDBPath);
            resources.ApplyResources(this.tpEDBLocal, "tpEDBLocal");
            this.tpEDBLocal.Name = "tpEDBLocal";
            this.tpEDBLocal.UseVisualStyleBackColor = true;
            // 
            // bEDBLocalPathBrowse
            // 
            resources.ApplyResources(this.bEDBLocalPathBrowse, "bEDBLocalPathBrowse");
            this.bEDBLocalPathBrowse.Name = "bEDBLocalPathBrowse";
            this.bEDBLocalPathBrowse.UseVisualStyleBackColor = true;
            this.bEDBLocalPathBrowse.Click += new System.EventHandler(this.bLocalPathBrowse_Click);
            // 
            // tbEDBLocalPath
            // 
            resources.ApplyResources(this.tbEDBLocalPath, "tbEDBLocalPath");
            this.tbEDBLocalPath.Name = "tbEDBLocalPath";
            // 
            // lEDBPath
            // 
            resources.ApplyResources(this.lEDBPath, "lEDBPath");
            this.lEDBPath.Name = "lEDBPath";
            // 
            // tpEDBRemote
            // 
            this.tpEDBRemote.Controls.Add(this.tbEDBRemoteServerPort);
            this.tpEDBRemote.Controls.Add(this.lEDBRemoteServerPort);
            this.tpEDBRemote.Controls.Add(this.tbEDBRemoteServerAddress);
            this.tpEDBRemote.Controls.Add(this.lEDBRemoteServerAddress);
            resources.ApplyResources(this.tpEDBRemote, "tpEDBRemote");
            this.tpEDBRemote.Name = "tpEDBRemote";
            this.tpEDBRemote.UseVisualStyleBackColor = true;
            // 
            // tbEDBRemoteServerPort
            // 
            resources.ApplyResources(this.tbEDBRemoteServerPort, "tbEDBRemoteServerPort");
            this.tbEDBRemoteServerPort.Name = "tbEDBRemoteServerPort";
            // 
            // lEDBRemoteServerPort
            // 
            resources.ApplyResources(this.lEDBRemoteServerPort, "lEDBRemoteServerPort");
            this.lEDBRemoteServerPort.Name = "lEDBRemoteServerPort";
            // 
            // tbEDBRemoteServerAddress
            // 
            resources.ApplyResources(this.tbEDBRemoteServerAddress, "tbEDBRemoteServerAddress");
            this.tbEDBRemoteServerAddress.Name = "tbEDBRemoteServerAddress";
            // 
            // lEDBRemoteServerAddress
            // 
            resources.ApplyResources(this.lEDBRemoteServerAddress, "lEDBRemoteServerAddress");
            this.lEDBRemoteServerAddress.Name = "lEDBRemoteServerAddress";
            // 
            // bOk
            // 
            resources.ApplyResources(this.bOk, "bOk");
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOk.Name = "bOk";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bTestConnection
            // 
            resources.ApplyResources(this.bTestConnection, "bTestConnection");
            this.bTestConnection.Name = "bTestConnection";
            this.bTestConnection.UseVisualStyleBackColor = true;
            this.bTestConnection.Click += new System.EventHandler(this.bTestConnection_Click);
            // 
            // lbProcess
            // 
            resources.ApplyResources(this.lbProcess, "lbProcess");
            this.lbProcess.FormattingEnabled = true;
            this.lbProcess.Name = "lbProcess";
            // 
            // bTestDatabase
            // 
            resources.ApplyResources(this.bTestDatabase, "bTestDatabase");
            this.bTestDatabase.Name = "bTestDatabase";
            this.bTestDatabase.UseVisualStyleBackColor = true;
            this.bTestDatabase.Click += new System.EventHandler(this.bTestDatabase_Click);
            // 
            // bExecute
            // 
            resources.ApplyResources(this.bExecute, "bExecute");
            this.bExecute.Name = "bExecute";
            this.bExecute.UseVisualStyleBackColor = true;
            this.bExecute.Click += new System.EventHandler(this.bExecute_Click);
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // tcDatabaseMode
            // 
            this.tcDatabaseMode.Controls.Add(this.tpEDB);
            this.tcDatabaseMode.Controls.Add(this.tpMySql);
            resources.ApplyResources(this.tcDatabaseMode, "tcDatabaseMode");
            this.tcDatabaseMode.Name = "tcDatabaseMode";
            this.tcDatabaseMode.SelectedIndex = 0;
            this.tcDatabaseMode.SelectedIndexChanged += new System.EventHandler(this.tcDatabaseMode_SelectedIndexChanged);
            // 
            // tpEDB
            // 
            this.tpEDB.Controls.Add(this.tcEDBMode);
            resources.ApplyResources(this.tpEDB, "tpEDB");
            this.tpEDB.Name = "tpEDB";
            this.tpEDB.UseVisualStyleBackColor = true;
            // 
            // tpMySql
            // 
            this.tpMySql.Controls.Add(this.tbMySqlPassword);
            this.tpMySql.Controls.Add(this.lMySqlPassword);
            this.tpMySql.Controls.Add(this.tbMySqlUser);
            this.tpMySql.Controls.Add(this.lMySqlUser);
            this.tpMySql.Controls.Add(this.tbMySqlRemoteServerPort);
            this.tpMySql.Controls.Add(this.lMySqlRemoteServerPort);
            this.tpMySql.Controls.Add(this.tbMySqlRemoteServerAddress);
            this.tpMySql.Controls.Add(this.rMySqlRemote);
            this.tpMySql.Controls.Add(this.rMySqlLocal);
            resources.ApplyResources(this.tpMySql, "tpMySql");
            this.tpMySql.Name = "tpMySql";
            this.tpMySql.UseVisualStyleBackColor = true;
            // 
            // tbMySqlPassword
            // 
            resources.ApplyResources(this.tbMySqlPassword, "tbMySqlPassword");
            this.tbMySqlPassword.Name = "tbMySqlPassword";
            // 
            // lMySqlPassword
            // 
            resources.ApplyResources(this.lMySqlPassword, "lMySqlPassword");
            this.lMySqlPassword.Name = "lMySqlPassword";
            // 
            // tbMySqlUser
            // 
            resources.ApplyResources(this.tbMySqlUser, "tbMySqlUser");
            this.tbMySqlUser.Name = "tbMySqlUser";
            // 
            // lMySqlUser
            // 
            resources.ApplyResources(this.lMySqlUser, "lMySqlUser");
            this.lMySqlUser.Name = "lMySqlUser";
            // 
            // tbMySqlRemoteServerPort
            // 
            resources.ApplyResources(this.tbMySqlRemoteServerPort, "tbMySqlRemoteServerPort");
            this.tbMySqlRemoteServerPort.Name = "tbMySqlRemoteServerPort";
            // 
            // lMySqlRemoteServerPort
            // 
            resources.ApplyResources(this.lMySqlRemoteServerPort, "lMySqlRemoteServerPort");
            this.lMySqlRemoteServerPort.Name = "lMySqlRemoteServerPort";
            // 
            // tbMySqlRemoteServerAddress
            // 
            resources.ApplyResources(this.tbMySqlRemoteServerAddress, "tbMySqlRemoteServerAddress");
            this.tbMySqlRemoteServerAddress.Name = "tbMySqlRemoteServerAddress";
            // 
            // rMySqlRemote
            // 
            resources.ApplyResources(this.rMySqlRemote, "rMySqlRemote");
            this.rMySqlRemote.Checked = true;
            this.rMySqlRemote.Name = "rMySqlRemote";
            this.rMySqlRemote.TabStop = true;
            this.rMySqlRemote.UseVisualStyleBackColor = true;
            // 
            // rMySqlLocal
            // 
            resources.ApplyResources(this.rMySqlLocal, "rMySqlLocal");
            this.rMySqlLocal.Name = "rMySqlLocal";
            this.rMySqlLocal.UseVisualStyleBackColor = true;
            // 
            // gbLicence
            // 
            this.gbLicence.Controls.Add(this.bTestLicence);
            this.gbLicence.Controls.Add(this.tbLicenceAddress);
            this.gbLicence.Controls.Add(this.label1);
            resources.ApplyResources(this.gbLicence, "gbLicence");
            this.gbLicence.Name = "gbLicence";
            this.gbLicence.TabStop = false;
            // 
            // bTestLicence
            // 
            resources.ApplyResources(this.bTestLicence, "bTestLicence");
            this.bTestLicence.Name = "bTestLicence";
            this.bTestLicence.UseVisualStyleBackColor = true;
            this.bTestLicence.Click += new System.EventHandler(this.bTestLicence_Click);
            // 
            // tbLicenceAddress
            // 
            resources.ApplyResources(this.tbLicenceAddress, "tbLicenceAddress");
            this.tbLicenceAddress.Name = "tbLicenceAddress";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // DatabaseManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbLicence);
            this.Controls.Add(this.tcDatabaseMode);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bExecute);
            this.Controls.Add(this.bTestDatabase);
            this.Controls.Add(this.lbProcess);
            this.Controls.Add(this.bTestConnection);
            this.Controls.Add(this.bOk);
            this.Name = "DatabaseManager";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DatabaseManager_FormClosing);
            this.Load += new System.EventHandler(this.DatabaseManager_Load);
            this.tcEDBMode.ResumeLayout(false);
            this.tpEDBLocal.ResumeLayout(false);
            this.tpEDBLocal.PerformLayout();
            this.tpEDBRemote.ResumeLayout(false);
            this.tpEDBRemote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.tcDatabaseMode.ResumeLayout(false);
            this.tpEDB.ResumeLayout(false);
            this.tpMySql.ResumeLayout(false);
            this.tpMySql.PerformLayout();
            this.gbLicence.ResumeLayout(false);
            this.gbLicence.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcEDBMode;
        private System.Windows.Forms.TabPage tpEDBLocal;
        private System.Windows.Forms.TabPage tpEDBRemote;
        private System.Windows.Forms.Button bEDBLocalPathBrowse;
        private System.Windows.Forms.TextBox tbEDBLocalPath;
        private System.Windows.Forms.Label lEDBPath;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bTestConnection;
        private System.Windows.Forms.ListBox lbProcess;
        private System.Windows.Forms.Button bTestDatabase;
        private System.Windows.Forms.Button bExecute;
        private System.Windows.Forms.ErrorProvider epError;
        private System.Windows.Forms.TextBox tbEDBRemoteServerPort;
        private System.Windows.Forms.Label lEDBRemoteServerPort;
        private System.Windows.Forms.TextBox tbEDBRemoteServerAddress;
        private System.Windows.Forms.Label lEDBRemoteServerAddress;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.TabControl tcDatabaseMode;
        private System.Windows.Forms.TabPage tpEDB;
        private System.Windows.Forms.TabPage tpMySql;
        private System.Windows.Forms.TextBox tbMySqlRemoteServerPort;
        private System.Windows.Forms.Label lMySqlRemoteServerPort;
        private System.Windows.Forms.TextBox tbMySqlRemoteServerAddress;
        private System.Windows.Forms.RadioButton rMySqlRemote;
        private System.Windows.Forms.RadioButton rMySqlLocal;
        private System.Windows.Forms.TextBox tbMySqlPassword;
        private System.Windows.Forms.Label lMySqlPassword;
        private System.Windows.Forms.TextBox tbMySqlUser;
        private System.Windows.Forms.Label lMySqlUser;
        private System.Windows.Forms.GroupBox gbLicence;
        private System.Windows.Forms.Button bTestLicence;
        private System.Windows.Forms.TextBox tbLicenceAddress;
        private System.Windows.Forms.Label label1;
    }
}
