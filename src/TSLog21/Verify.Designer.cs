
namespace TSLog21
{
	partial class Verify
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Verify));
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.gbChecks = new System.Windows.Forms.GroupBox();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.cWhenever = new System.Windows.Forms.CheckBox();
            this.cTableFridgeProfiles = new System.Windows.Forms.CheckBox();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.tbLog = new System.Windows.Forms.TextBox();
            this.bStart = new System.Windows.Forms.Button();
            this.cCheckId = new System.Windows.Forms.CheckBox();
            this.cCheckHash = new System.Windows.Forms.CheckBox();
            this.cTableHistory = new System.Windows.Forms.CheckBox();
            this.cTableErrors = new System.Windows.Forms.CheckBox();
            this.cTableTraces = new System.Windows.Forms.CheckBox();
            this.cTableDataloggers = new System.Windows.Forms.CheckBox();
            this.cTableRecordings = new System.Windows.Forms.CheckBox();
            this.cTableProfiles = new System.Windows.Forms.CheckBox();
            this.cTablePermissions = new System.Windows.Forms.CheckBox();
            this.cTableFridges = new System.Windows.Forms.CheckBox();
            this.cTableBranches = new System.Windows.Forms.CheckBox();
            this.cTableUsers = new System.Windows.Forms.CheckBox();
            this.cTableWorkstations = new System.Windows.Forms.CheckBox();
            this.cAllTables = new System.Windows.Forms.CheckBox();
            this.lvLogBook = new System.Windows.Forms.ListView();
            this.chLBWhen = new System.Windows.Forms.ColumnHeader();
            this.chLBWorkstation = new System.Windows.Forms.ColumnHeader();
            this.chLBUser = new System.Windows.Forms.ColumnHeader();
            this.chLBAction = new System.Windows.Forms.ColumnHeader();
            this.chLBWhat = new System.Windows.Forms.ColumnHeader();
            this.chLBBefore = new System.Windows.Forms.ColumnHeader();
            this.chLBAfter = new System.Windows.Forms.ColumnHeader();
            this.bwVerify = new System.ComponentModel.BackgroundWorker();
            this.cAddTrace = new System.Windows.Forms.CheckBox();
            this.gbChecks.SuspendLayout();
            this.SuspendLayout();
            // 
            // bOk
            // 
            resources.ApplyResources(this.bOk, "bOk");
            this.bOk.Name = "bOk";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // gbChecks
            // 
            resources.ApplyResources(this.gbChecks, "gbChecks");
            this.gbChecks.Controls.Add(this.dtpTo);
            this.gbChecks.Controls.Add(this.dtpFrom);
            this.gbChecks.Controls.Add(this.cWhenever);
            this.gbChecks.Controls.Add(this.cTableFridgeProfiles);
            this.gbChecks.Controls.Add(this.pbProgress);
            this.gbChecks.Controls.Add(this.tbLog);
            this.gbChecks.Controls.Add(this.bStart);
            this.gbChecks.Controls.Add(this.cCheckId);
            this.gbChecks.Controls.Add(this.cCheckHash);
            this.gbChecks.Controls.Add(this.cTableHistory);
            this.gbChecks.Controls.Add(this.cTableErrors);
            this.gbChecks.Controls.Add(this.cTableTraces);
            this.gbChecks.Controls.Add(this.cTableDataloggers);
            this.gbChecks.Controls.Add(this.cTableRecordings);
            this.gbChecks.Controls.Add(this.cTableProfiles);
            this.gbChecks.Controls.Add(this.cTablePermissions);
            this.gbChecks.Controls.Add(this.cTableFridges);
            this.gbChecks.Controls.Add(this.cTableBranches);
            this.gbChecks.Controls.Add(this.cTableUsers);
            this.gbChecks.Controls.Add(this.cTableWorkstations);
            this.gbChecks.Controls.Add(this.cAllTables);
            this.gbChecks.Name = "gbChecks";
            this.gbChecks.TabStop = false;
            // 
            // dtpTo
            // 
            resources.ApplyResources(this.dtpTo, "dtpTo");
            this.dtpTo.Name = "dtpTo";
            // 
            // dtpFrom
            // 
            resources.ApplyResources(this.dtpFrom, "dtpFrom");
            this.dtpFrom.Name = "dtpFrom";
            // 
            // cWhenever
            // 
            resources.ApplyResources(this.cWhenever, "cWhenever");
            this.cWhenever.Name = "cWhenever";
            this.cWhenever.UseVisualStyleBackColor = true;
            // 
            // cTableFridgeProfiles
            // 
            resources.ApplyResources(this.cTableFridgeProfiles, "cTableFridgeProfiles");
            this.cTableFridgeProfiles.Checked = true;
            this.cTableFridgeProfiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTableFridgeProfiles.Name = "cTableFridgeProfiles";
            this.cTableFridgeProfiles.UseVisualStyleBackColor = true;
            // 
            // pbProgress
            // 
            resources.ApplyResources(this.pbProgress, "pbProgress");
            this.pbProgress.Name = "pbProgress";
            // 
            // tbLog
            // 
            this.tbLog.AcceptsReturn = true;
            this.tbLog.AcceptsTab = true;
            resources.ApplyResources(this.tbLog, "tbLog");
            this.tbLog.Name = "tbLog";
            this.tbLog.ReadOnly = true;
            // 
            // bStart
            // 
            resources.ApplyResources(this.bStart, "bStart");
            this.bStart.Name = "bStart";
            this.bStart.UseVisualStyleBackColor = true;
            this.bStart.Click += new System.EventHandler(this.bStart_Click);
            // 
            // cCheckId
            // 
            resources.ApplyResources(this.cCheckId, "cCheckId");
            this.cCheckId.Checked = true;
            this.cCheckId.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cCheckId.Name = "cCheckId";
            this.cCheckId.UseVisualStyleBackColor = true;
            // 
            // cCheckHash
            // 
            resources.ApplyResources(this.cCheckHash, "cCheckHash");
            this.cCheckHash.Checked = true;
            this.cCheckHash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cCheckHash.Name = "cCheckHash";
            this.cCheckHash.UseVisualStyleBackColor = true;
            // 
            // cTableHistory
            // 
            resources.ApplyResources(this.cTableHistory, "cTableHistory");
            this.cTableHistory.Checked = true;
            this.cTableHistory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTableHistory.Name = "cTableHistory";
            this.cTableHistory.UseVisualStyleBackColor = true;
            // 
            // cTableErrors
            // 
            resources.ApplyResources(this.cTableErrors, "cTableErrors");
            this.cTableErrors.Checked = true;
            this.cTableErrors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTableErrors.Name = "cTableErrors";
            this.cTableErrors.UseVisualStyleBackColor = true;
            // 
            // cTableTraces
            // 
            resources.ApplyResources(this.cTableTraces, "cTableTraces");
            this.cTableTraces.Checked = true;
            this.cTableTraces.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTableTraces.Name = "cTableTraces";
            this.cTableTraces.UseVisualStyleBackColor = true;
            // 
            // cTableDataloggers
            // 
            resources.ApplyResources(this.cTableDataloggers, "cTableDataloggers");
            this.cTableDataloggers.Checked = true;
            this.cTableDataloggers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTableDataloggers.Name = "cTableDataloggers";
            this.cTableDataloggers.UseVisualStyleBackColor = true;
            // 
            // cTableRecordings
            // 
            resources.ApplyResources(this.cTableRecordings, "cTableRecordings");
            this.cTableRecordings.Checked = true;
            this.cTableRecordings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTableRecordings.Name = "cTableRecordings";
            this.cTableRecordings.UseVisualStyleBackColor = true;
            // 
            // cTableProfiles
            // 
            resources.ApplyResources(this.cTableProfiles, "cTableProfiles");
            this.cTableProfiles.Checked = true;
            this.cTableProfiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTableProfiles.Name = "cTableProfiles";
            this.cTableProfiles.UseVisualStyleBackColor = true;
            // 
            // cTablePermissions
            // 
            resources.ApplyResources(this.cTablePermissions, "cTablePermissions");
            this.cTablePermissions.Checked = true;
            this.cTablePermissions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTablePermissions.Name = "cTablePermissions";
            this.cTablePermissions.UseVisualStyleBackColor = true;
            // 
            // cTableFridges
            // 
            resources.ApplyResources(this.cTableFridges, "cTableFridges");
            this.cTableFridges.Checked = true;
            this.cTableFridges.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTableFridges.Name = "cTableFridges";
            this.cTableFridges.UseVisualStyleBackColor = true;
            // 
            // cTableBranches
            // 
            resources.ApplyResources(this.cTableBranches, "cTableBranches");
            this.cTableBranches.Checked = true;
            this.cTableBranches.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTableBranches.Name = "cTableBranches";
            this.cTableBranches.UseVisualStyleBackColor = true;
            // 
            // cTableUsers
            // 
            resources.ApplyResources(this.cTableUsers, "cTableUsers");
            this.cTableUsers.Checked = true;
            this.cTableUsers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTableUsers.Name = "cTableUsers";
            this.cTableUsers.UseVisualStyleBackColor = true;
            // 
            // cTableWorkstations
            // 
            resources.ApplyResources(this.cTableWorkstations, "cTableWorkstations");
            this.cTableWorkstations.Checked = true;
            this.cTableWorkstations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTableWorkstations.Name = "cTableWorkstations";
            this.cTableWorkstations.UseVisualStyleBackColor = true;
            // 
            // cAllTables
            // 
            resources.ApplyResources(this.cAllTables, "cAllTables");
            this.cAllTables.Checked = true;
            this.cAllTables.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cAllTables.Name = "cAllTables";
            this.cAllTables.UseVisualStyleBackColor = true;
            this.cAllTables.CheckedChanged += new System.EventHandler(this.cAllTables_CheckedChanged);
            // 
            // lvLogBook
            // 
            resources.ApplyResources(this.lvLogBook, "lvLogBook");
            this.lvLogBook.BackColor = System.Drawing.Color.White;
            this.lvLogBook.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLBWhen,
            this.chLBWorkstation,
            this.chLBUser,
            this.chLBAction,
            this.chLBWhat,
            this.chLBBefore,
            this.chLBAfter});
            this.lvLogBook.FullRowSelect = true;
            this.lvLogBook.GridLines = true;
            this.lvLogBook.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvLogBook.HideSelection = false;
            this.lvLogBook.Name = "lvLogBook";
            this.lvLogBook.ShowGroups = false;
            this.lvLogBook.UseCompatibleStateImageBehavior = false;
            this.lvLogBook.View = System.Windows.Forms.View.Details;
            // 
            // chLBWhen
            // 
            resources.ApplyResources(this.chLBWhen, "chLBWhen");
            // 
            // chLBWorkstation
            // 
            resources.ApplyResources(this.chLBWorkstation, "chLBWorkstation");
            // 
            // chLBUser
            // 
            resources.ApplyResources(this.chLBUser, "chLBUser");
            // 
            // chLBAction
            // 
            resources.ApplyResources(this.chLBAction, "chLBAction");
            // 
            // chLBWhat
            // 
            resources.ApplyResources(this.chLBWhat, "chLBWhat");
            // 
            // chLBBefore
            // 
            resources.ApplyResources(this.chLBBefore, "chLBBefore");
            // 
            // chLBAfter
            // 
            resources.ApplyResources(this.chLBAfter, "chLBAfter");
            // 
            // bwVerify
            // 
            this.bwVerify.WorkerReportsProgress = true;
            this.bwVerify.WorkerSupportsCancellation = true;
            this.bwVerify.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwVerify_DoWork);
            this.bwVerify.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwVerify_ProgressChanged);
            this.bwVerify.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwVerify_RunWorkerCompleted);
            // 
            // cAddTrace
            // 
            resources.ApplyResources(this.cAddTrace, "cAddTrace");
            this.cAddTrace.Name = "cAddTrace";
            this.cAddTrace.UseVisualStyleBackColor = true;
            // 
            // Verify
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cAddTrace);
            this.Controls.Add(this.lvLogBook);
            this.Controls.Add(this.gbChecks);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Name = "Verify";
            this.gbChecks.ResumeLayout(false);
            this.gbChecks.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button bOk;
		private System.Windows.Forms.Button bCancel;
		private System.Windows.Forms.GroupBox gbChecks;
		private System.Windows.Forms.CheckBox cTableUsers;
		private System.Windows.Forms.CheckBox cTableWorkstations;
		private System.Windows.Forms.CheckBox cAllTables;
		private System.Windows.Forms.CheckBox cCheckId;
		private System.Windows.Forms.CheckBox cCheckHash;
		private System.Windows.Forms.CheckBox cTableHistory;
		private System.Windows.Forms.CheckBox cTableErrors;
		private System.Windows.Forms.CheckBox cTableTraces;
		private System.Windows.Forms.CheckBox cTableDataloggers;
		private System.Windows.Forms.CheckBox cTableRecordings;
		private System.Windows.Forms.CheckBox cTableProfiles;
		private System.Windows.Forms.CheckBox cTablePermissions;
		private System.Windows.Forms.CheckBox cTableFridges;
		private System.Windows.Forms.CheckBox cTableBranches;
		private System.Windows.Forms.ProgressBar pbProgress;
		private System.Windows.Forms.TextBox tbLog;
		private System.Windows.Forms.Button bStart;
		private System.Windows.Forms.ListView lvLogBook;
		private System.Windows.Forms.ColumnHeader chLBWhen;
		private System.Windows.Forms.ColumnHeader chLBWorkstation;
		private System.Windows.Forms.ColumnHeader chLBUser;
		private System.Windows.Forms.ColumnHeader chLBAction;
		private System.Windows.Forms.ColumnHeader chLBWhat;
		private System.Windows.Forms.ColumnHeader chLBBefore;
		private System.Windows.Forms.ColumnHeader chLBAfter;
		private System.Windows.Forms.CheckBox cTableFridgeProfiles;
		private System.ComponentModel.BackgroundWorker bwVerify;
		private System.Windows.Forms.DateTimePicker dtpTo;
		private System.Windows.Forms.DateTimePicker dtpFrom;
		private System.Windows.Forms.CheckBox cWhenever;
		private System.Windows.Forms.CheckBox cAddTrace;
	}
}
