/*
 * Hosts a backup panel and a restore panel in one fixed dialog. Both panels get the same resource
 * manager and database, and their path text boxes are filled from the options data. The
 * three-argument constructor builds the controls, clears both fields, then calls Set. The
 * parameterless constructor stops after clearing the fields, so its panels receive no data.
 */
using System.ComponentModel;
using System.Windows.Forms;

using System.Resources;

using TSLog21Data;
using TSLog21;

namespace AlreDex
{
    public class BackupRestore : Form
    {
        ResourceManager locRM;

        Database data;

        private ucBackup ucBackup1;
        private ucRestore ucRestore1;

        private void Init()
        {
            locRM = null;
            data = null;
        }

        private IContainer components = null;

        public BackupRestore()
        {
            InitializeComponent();

            Init();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it writes into child controls that
        /// InitializeComponent creates.
        /// </summary>
        private void Set(ResourceManager locRM, Database data, OptionsData optionsData)
        {
            this.locRM = locRM;
            this.data = data;

            ucBackup1.Set(locRM, data);
            ucBackup1.tbBackup.Text = optionsData.BackupPath;

            ucRestore1.Set(locRM, data);
            ucRestore1.tbRestoreSQL.Text = optionsData.RestorePath;
        }


        public BackupRestore(ResourceManager locRM, Database data, OptionsData optionsData)
        {
            InitializeComponent();

            Init();

            Set(locRM, data, optionsData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BackupRestore));
            this.ucBackup1 = new ucBackup();
            this.ucRestore1 = new ucRestore();
            this.SuspendLayout();
            // 
            // ucBackup1
            // 
            resources.ApplyResources(this.ucBackup1, "ucBackup1");
            this.ucBackup1.Name = "ucBackup1";
            // 
            // ucRestore1
            // 
            resources.ApplyResources(this.ucRestore1, "ucRestore1");
            this.ucRestore1.Name = "ucRestore1";
            // 
            // BackupRestore
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ucRestore1);
            this.Controls.Add(this.ucBackup1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupRestore";
            this.ResumeLayout(false);
        }
    }
}
