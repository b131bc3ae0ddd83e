namespace RalroTor
{
    partial class ucAlarmUser
    {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAlarmUser));
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lDescription = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lName = new System.Windows.Forms.Label();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.lPhone = new System.Windows.Forms.Label();
            this.tbEMail = new System.Windows.Forms.TextBox();
            this.lEmail = new System.Windows.Forms.Label();
            this.tsEnabled = new JCS.ToggleSwitch();
            this.lEnabled = new System.Windows.Forms.Label();
            this.tcSubscribed = new System.Windows.Forms.TabControl();
            this.tpSubscribedAlarms = new System.Windows.Forms.TabPage();
            this.ucAlarmUserAlarms1 = new RalroTor.Alarms.ucAlarmUserAlarms();
            this.tpSubscribedGroup = new System.Windows.Forms.TabPage();
            this.lbgroups = new System.Windows.Forms.ListBox();
            this.ilIcons = new System.Windows.Forms.ImageList(this.components);
            this.lbRepeats = new System.Windows.Forms.ListBox();
            this.bAddInclude = new System.Windows.Forms.Button();
            this.bAddExclude = new System.Windows.Forms.Button();
            this.bRemove = new System.Windows.Forms.Button();
            this.gShifts = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.calendar1 = new WindowsFormsCalendar.Calendar();
            this.tcSubscribed.SuspendLayout();
            this.tpSubscribedAlarms.SuspendLayout();
            this.tpSubscribedGroup.SuspendLayout();
            this.gShifts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbDescription
            // 
            resources.ApplyResources(this.tbDescription, "tbDescription");
            this.tbDescription.Name = "tbDescription";
            // 
            // lDescription
            // 
            resources.ApplyResources(this.lDescription, "lDescription");
            this.lDescription.Name = "lDescription";
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.Name = "tbName";
            // 
            // lName
            // 
            resources.ApplyResources(this.lName, "lName");
            this.lName.Name = "lName";
            // 
            // tbPhone
            // 
            resources.ApplyResources(this.tbPhone, "tbPhone");
            this.tbPhone.Name = "tbPhone";
            // 
            // lPhone
            // 
            resources.ApplyResources(this.lPhone, "lPhone");
            this.lPhone.Name = "lPhone";
            // 
            // tbEMail
            // 
            resources.ApplyResources(this.tbEMail, "tbEMail");
            this.tbEMail.Name = "tbEMail";
            // 
            // lEmail
            // 
            resources.ApplyResources(this.lEmail, "lEmail");
            this.lEmail.Name = "lEmail";
            // 
            // tsEnabled
            // 
            resources.ApplyResources(this.tsEnabled, "tsEnabled");
            this.tsEnabled.Name = "tsEnabled";
            this.tsEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsEnabled.OffForeColor = System.Drawing.Color.White;
            this.tsEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsEnabled.OnForeColor = System.Drawing.Color.White;
            this.tsEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
            // 
            // lEnabled
            // 
            resources.ApplyResources(this.lEnabled, "lEnabled");
            this.lEnabled.Name = "lEnabled";
            // 
            // tcSubscribed
            // 
            resources.ApplyResources(this.tcSubscribed, "tcSubscribed");
            this.tcSubscribed.Controls.Add(this.tpSubscribedAlarms);
            this.tcSubscribed.Controls.Add(this.tpSubscribedGroup);
            this.tcSubscribed.ImageList = this.ilIcons;
            this.tcSubscribed.Name = "tcSubscribed";
            this.tcSubscribed.SelectedIndex = 0;
            // 
            // tpSubscribedAlarms
            // 
            this.tpSubscribedAlarms.Controls.Add(this.ucAlarmUserAlarms1);
            resources.ApplyResources(this.tpSubscribedAlarms, "tpSubscribedAlarms");
            this.tpSubscribedAlarms.Name = "tpSubscribedAlarms";
            this.tpSubscribedAlarms.UseVisualStyleBackColor = true;
            // 
            // ucAlarmUserAlarms1
            // 
            resources.ApplyResources(this.ucAlarmUserAlarms1, "ucAlarmUserAlarms1");
            this.ucAlarmUserAlarms1.Name = "ucAlarmUserAlarms1";
            // 
            // tpSubscribedGroup
            // 
            this.tpSubscribedGroup.Controls.Add(this.lbgroups);
            resources.ApplyResources(this.tpSubscribedGroup, "tpSubscribedGroup");
            this.tpSubscribedGroup.Name = "tpSubscribedGroup";
            this.tpSubscribedGroup.UseVisualStyleBackColor = true;
            // 
            // lbgroups
            // 
            resources.ApplyResources(this.lbgroups, "lbgroups");
            this.lbgroups.FormattingEnabled = true;
            this.lbgroups.Name = "lbgroups";
            // 
            // ilIcons
            // 
            this.ilIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIcons.ImageStream")));
            this.ilIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIcons.Images.SetKeyName(0, "groups.png");
            this.ilIcons.Images.SetKeyName(1, "alarm.png");
            // 
            // lbRepeats
            // 
            resources.ApplyResources(this.lbRepeats, "lbRepeats");
            this.lbRepeats.FormattingEnabled = true;
            this.lbRepeats.Name = "lbRepeats";
            this.lbRepeats.DoubleClick += new System.EventHandler(this.lbRepeats_DoubleClick);
            // 
            // bAddInclude
            // 
            resources.ApplyResources(this.bAddInclude, "bAddInclude");
            this.bAddInclude.Name = "bAddInclude";
            this.bAddInclude.UseVisualStyleBackColor = true;
            this.bAddInclude.Click += new System.EventHandler(this.bAddInclude_Click);
            // 
            // bAddExclude
            // 
            resources.ApplyResources(this.bAddExclude, "bAddExclude");
            this.bAddExclude.Name = "bAddExclude";
            this.bAddExclude.UseVisualStyleBackColor = true;
            this.bAddExclude.Click += new System.EventHandler(this.bAddExclude_Click);
            // 
            // bRemove
            // 
            resources.ApplyResources(this.bRemove, "bRemove");
            this.bRemove.Name = "bRemove";
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            // 
            // gShifts
            // 
            this.gShifts.Controls.Add(this.calendar1);
            this.gShifts.Controls.Add(this.lbRepeats);
            this.gShifts.Controls.Add(this.bRemove);
            this.gShifts.Controls.Add(this.bAddInclude);
            this.gShifts.Controls.Add(this.bAddExclude);
            resources.ApplyResources(this.gShifts, "gShifts");
            this.gShifts.Name = "gShifts";
            this.gShifts.TabStop = false;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tbName);
            this.splitContainer1.Panel1.Controls.Add(this.tcSubscribed);
            this.splitContainer1.Panel1.Controls.Add(this.lName);
            this.splitContainer1.Panel1.Controls.Add(this.lEnabled);
            this.splitContainer1.Panel1.Controls.Add(this.lDescription);
            this.splitContainer1.Panel1.Controls.Add(this.tsEnabled);
            this.splitContainer1.Panel1.Controls.Add(this.tbDescription);
            this.splitContainer1.Panel1.Controls.Add(this.tbEMail);
            this.splitContainer1.Panel1.Controls.Add(this.lPhone);
            this.splitContainer1.Panel1.Controls.Add(this.lEmail);
            this.splitContainer1.Panel1.Controls.Add(this.tbPhone);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gShifts);
            // 
            // calendar1
            // 
            this.calendar1.AllowDrop = true;
            resources.ApplyResources(this.calendar1, "calendar1");
            this.calendar1.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.calendar1.ItemsBackgroundColor = System.Drawing.Color.Red;
            this.calendar1.ItemsFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendar1.ItemsForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.calendar1.Name = "calendar1";
            this.calendar1.TimeScale = WindowsFormsCalendar.CalendarTimeScale.SixtyMinutes;
            // 
            // ucAlarmUser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ucAlarmUser";
            this.tcSubscribed.ResumeLayout(false);
            this.tpSubscribedAlarms.ResumeLayout(false);
            this.tpSubscribedGroup.ResumeLayout(false);
            this.gShifts.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lDescription;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.Label lPhone;
        private System.Windows.Forms.TextBox tbEMail;
        private System.Windows.Forms.Label lEmail;
        private JCS.ToggleSwitch tsEnabled;
        private System.Windows.Forms.Label lEnabled;
        private System.Windows.Forms.TabControl tcSubscribed;
        private System.Windows.Forms.TabPage tpSubscribedGroup;
        private System.Windows.Forms.TabPage tpSubscribedAlarms;
        private System.Windows.Forms.ImageList ilIcons;
        private System.Windows.Forms.ListBox lbgroups;
        private System.Windows.Forms.ListBox lbRepeats;
        private System.Windows.Forms.Button bAddInclude;
        private System.Windows.Forms.Button bAddExclude;
        private System.Windows.Forms.Button bRemove;
        private System.Windows.Forms.GroupBox gShifts;
        private Alarms.ucAlarmUserAlarms ucAlarmUserAlarms1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private WindowsFormsCalendar.Calendar calendar1;
    }
}
