using TSLog21Data;
using RalroTor.Alarms;
using System.Collections.Generic;
using System.ComponentModel;

namespace RalroTor
    {
    public partial class ucGroupUsers : System.Windows.Forms.UserControl
        {
    #region VARIABLES 
        private TSLog21Data.Database database;
        private TSLog21Data.ALARM_GROUP alarm_group;
        private bool readOnly;
        #endregion
        #region PRIVATE METHODS
        private void Init()
            {
            readOnly = false;
            database = null;
            alarm_group = null;
            }
        #endregion

    #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGroupUsers));
            this.lbUsers = new System.Windows.Forms.ListBox();
            this.bAdd = new System.Windows.Forms.Button();
            this.bRemove = new System.Windows.Forms.Button();
            this.ucAlarmGroup1 = new RalroTor.ucAlarmGroup();
            this.ilIcons = new System.Windows.Forms.ImageList(this.components);
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpUsers = new System.Windows.Forms.TabPage();
            this.tpAlarms = new System.Windows.Forms.TabPage();
            this.ucAlarmUserAlarms1 = new RalroTor.Alarms.ucAlarmUserAlarms();
            this.tcMain.SuspendLayout();
            this.tpUsers.SuspendLayout();
            this.tpAlarms.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbUsers
            // 
            resources.ApplyResources(this.lbUsers, "lbUsers");
            this.lbUsers.FormattingEnabled = true;
            this.lbUsers.Name = "lbUsers";
            this.lbUsers.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // bAdd
            // 
            resources.ApplyResources(this.bAdd, "bAdd");
            this.bAdd.Name = "bAdd";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // bRemove
            // 
            resources.ApplyResources(this.bRemove, "bRemove");
            this.bRemove.Name = "bRemove";
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            // 
            // ucAlarmGroup1
            // 
            resources.ApplyResources(this.ucAlarmGroup1, "ucAlarmGroup1");
            this.ucAlarmGroup1.Name = "ucAlarmGroup1";
            this.ucAlarmGroup1.ReadOnly = false;
            // 
            // ilIcons
            // 
            this.ilIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIcons.ImageStream")));
            this.ilIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIcons.Images.SetKeyName(0, "alarm.png");
            this.ilIcons.Images.SetKeyName(1, "Users.png");
            // 
            // tcMain
            // 
            resources.ApplyResources(this.tcMain, "tcMain");
            this.tcMain.Controls.Add(this.tpUsers);
            this.tcMain.Controls.Add(this.tpAlarms);
            this.tcMain.ImageList = this.ilIcons;
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            // 
            // tpUsers
            // 
            this.tpUsers.Controls.Add(this.lbUsers);
            this.tpUsers.Controls.Add(this.bAdd);
            this.tpUsers.Controls.Add(this.bRemove);
            resources.ApplyResources(this.tpUsers, "tpUsers");
            this.tpUsers.Name = "tpUsers";
            this.tpUsers.UseVisualStyleBackColor = true;
            // 
            // tpAlarms
            // 
            this.tpAlarms.Controls.Add(this.ucAlarmUserAlarms1);
            resources.ApplyResources(this.tpAlarms, "tpAlarms");
            this.tpAlarms.Name = "tpAlarms";
            this.tpAlarms.UseVisualStyleBackColor = true;
            // 
            // ucAlarmUserAlarms1
            // 
            resources.ApplyResources(this.ucAlarmUserAlarms1, "ucAlarmUserAlarms1");
            this.ucAlarmUserAlarms1.Name = "ucAlarmUserAlarms1";
            // 
            // ucGroupUsers
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.ucAlarmGroup1);
            this.Name = "ucGroupUsers";
            this.tcMain.ResumeLayout(false);
            this.tpUsers.ResumeLayout(false);
            this.tpAlarms.ResumeLayout(false);
            this.ResumeLayout(false);

            #endregion
            }
        private System.Windows.Forms.ListBox lbUsers;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Button bRemove;
        private ucAlarmGroup ucAlarmGroup1;
        private System.Windows.Forms.ImageList ilIcons;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpUsers;
        private System.Windows.Forms.TabPage tpAlarms;
        private ucAlarmUserAlarms ucAlarmUserAlarms1;
        #endregion
    #region CONSTRUCTORS

        public ucGroupUsers()
            {
            InitializeComponent();
            Init();
            }
        #endregion

    #region PUBLIC METHODS

        public void Set(TSLog21Data.Database database, TSLog21Data.ALARM_GROUP alarm_group)
            {
            this.database = database;
            this.alarm_group = alarm_group;
            ucAlarmGroup1.Set(alarm_group);
            if(alarm_group.Id>0)
                lbUsers.DataSource = database.AlarmGroupUsers(alarm_group.Id);
            else
                bAdd.Visible =
                bRemove.Visible = 
                lbUsers.Visible = false;
            ucAlarmUserAlarms1.Set(database, alarm_group);
            ucAlarmUserAlarms1.Enabled = alarm_group.Id > 0;
            }
        public List<CHANGE> Changes
            {
            get
                {
                return ucAlarmGroup1.Changes;
                }
            }
        public TSLog21Data.ALARM_GROUP Get()
            {
            if (ucAlarmUserAlarms1.Enabled)
                {
                BindingList<TSLog21Data.ALARM_MUSK> added = ucAlarmUserAlarms1.GetAdded();
                foreach (TSLog21Data.ALARM_MUSK item in added)
                    database.Insert(item);
                BindingList<TSLog21Data.ALARM_MUSK> removed = ucAlarmUserAlarms1.GetRemoved();
                foreach (TSLog21Data.ALARM_MUSK item in removed)
                    database.Delete(item);
                ucAlarmUserAlarms1.Set(database, alarm_group);
                }
            return ucAlarmGroup1.Get();
            }
        public bool ReadOnly
            {
            get
                {
                return readOnly;
                }
            set
                {
                readOnly = value;
                bAdd.Visible = bRemove.Visible = !readOnly;
                ucAlarmGroup1.ReadOnly = readOnly;
                }
            }
        #endregion
    #region EVENTS 

        private void bRemove_Click(object sender, System.EventArgs e)
            {
            if (lbUsers.SelectedItems == null ||
                lbUsers.SelectedItems.Count == 0)
                return;
            foreach (TSLog21Data.ALARM_USER item in lbUsers.SelectedItems)
                {
                if (database.RemoveUserFromGroup(alarm_group.Id, item.Id))
                    {
                    database.AddTrace(TSLog21Data.TRACE.ACTION.UnAssigned, "Alarm user " + item.Name + " removed from group " + alarm_group.Name, "", "");
                    }
                }

            lbUsers.DataSource = database.AlarmGroupUsers(alarm_group.Id);
            }

        private void bAdd_Click(object sender, System.EventArgs e)
            {
            if (alarm_group == null ||
                alarm_group.Id == 0)
                return;
            AlarmUsers frm = new AlarmUsers(database.Items(typeof(TSLog21Data.ALARM_USER)));
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            List<TSLog21Data.ALARM_USER> users = frm.Get();
            foreach (TSLog21Data.ALARM_USER item in users)
                {
                TSLog21Data.ALARM_GROUP_USER au = new TSLog21Data.ALARM_GROUP_USER();
                au.GId = alarm_group.Id;
                au.UId = item.Id;
                if (database.Insert(au))
                    {
                    database.AddTrace(TSLog21Data.TRACE.ACTION.Assigned, "Added alarm user " + item.Name + " to group " + alarm_group.Name, "", "");
                    }
                }

            lbUsers.DataSource = database.AlarmGroupUsers(alarm_group.Id);
            }

        #endregion
        }
    }
