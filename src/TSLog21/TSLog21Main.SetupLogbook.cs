/*
 * Moves settings between stored option and configuration objects and the setup controls, checks
 * and saves them, and runs the logbook tab, which filters, lists, audits and prints traces.
 * SaveSetup calls the application-wide, workstation and user saves in that order. Each save clears
 * epError, checks its text fields, and on the first bad one selects that field's tab and returns
 * false. Changed options are traced and written to a file; changed configurations are inserted
 * into or updated in the database, with traces, and updated ones are reloaded. The logbook keeps
 * the last applied filter in the lbLast* fields, so lbUpdate rebuilds the list only when lbChanged
 * finds a difference or lbForceChange is set, and printing shares lbPrintPage, lbPrintAction,
 * lbBounds and lbSignature across its helpers.
 */
using System;
using System.Collections.Generic;
using TSLog21Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;


namespace TSLog21
{
    public partial class TSLog21Main : Form
    {
		/// <summary>
		/// Fills the setup controls from optionsData and configurationTSLog21, and wires the backup
		/// and restore controls to locRM and data after their path boxes are filled.
		/// </summary>
		private void LoadTSLog21Setup()
        {
			lbLicenses.DataSource = data.Items(typeof(LICENSE));
			cbLanguage.SelectedIndex = optionsData.Language;
			tbLocalPath.Text = optionsData.DatabaseLocalPath;
			tbRemoteServerAddress.Text = optionsData.DatabaseRemoteServerAddress;
			tbRemoteServerPort.Text = optionsData.DatabaseServerPort.ToString();
			// The comparison is exact and case-sensitive, so any DatabaseType other than "LOCAL",
			// null included, shows the remote tab.
			if (optionsData.DatabaseType == "LOCAL") tcMode.SelectedTab = tpLocal; else tcMode.SelectedTab = tpRemote;
            tbZIPName.Text = optionsData.ZIPName;
			tsZ2L.Checked = optionsData.Z2LEnabled;
			tsSyncGatewaysClock.Checked = optionsData.SyncGatewaysClock;
			// Uses the same 0/1/2 codes that SaveTSLog21Setup writes back. An unknown value shows
			// "None", and saving then stores 0.
			switch (optionsData.QuitMode)
			{
				case 1: rAsk.Checked = true; break;
				case 2: rExecute.Checked = true; break;
				default: rNone.Checked = true; break;
			}
			tbQuitBatch.Text = optionsData.QuitBatch;

			// Tries to create the backup folder before showing it. A failure is only written to
			// the console, and loading goes on with the path unchanged.
			if (!Directory.Exists(optionsData.BackupPath))
			{
				try
				{
					Directory.CreateDirectory(optionsData.BackupPath);
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
				}
			}

			ucBackup1.tbBackup.Text = optionsData.BackupPath;
			ucBackup1.Set(locRM, data);
			ucRestore1.tbRestoreSQL.Text = optionsData.RestorePath;
			ucRestore1.Set(locRM, data);

			// "#0.0" keeps one decimal and at least one integer digit, so 0.5 shows as "0.5" and
			// 3.27 as "3.3".
			tbBatteryEmpty.Text = optionsData.BatteryCheckEmpty.ToString("#0.0");
			tbBatteryFull.Text = optionsData.BatteryCheckFull.ToString("#0.0");

			tbGroupLabel.Text = configurationTSLog21.GroupLabel;
			tbSensorLabel.Text = configurationTSLog21.SensorLabel;
			tbSNoDataHours.Text = configurationTSLog21.NoDataAlarmHours.ToString();

			tsEnableProfile.Checked = configurationTSLog21.Enableprofiles;
			tsEnableAdvancedGraphCustomizations.Checked = configurationTSLog21.EnableAdvancedGraphCustomizations;
			// A stored timeout outside the control's Minimum..Maximum becomes Minimum, not the
			// nearest bound. With a range of 1..60, a stored 90 shows as 1. This check keeps the
			// Value setter from throwing for out-of-range input, and any other exception is
			// ignored.
			try{ nudLogoutTimeout.Value = configurationTSLog21.LogoutTimeout > nudLogoutTimeout.Maximum || configurationTSLog21.LogoutTimeout < nudLogoutTimeout.Minimum ? nudLogoutTimeout.Minimum : configurationTSLog21.LogoutTimeout; } catch (Exception) { }
			
			cBatteryCheckEnabled.Checked = configurationTSLog21.BatteryCheck;
		}

		/// <summary>
		/// Checks all three day fields and the signature control before assigning anything, so a
		/// failed check leaves configurationUser untouched. It returns true once the checks pass,
		/// whether or not anything was written.
		/// </summary>
		private bool SaveUserSetup()
		{
			epError.Clear();

			ushort   n;
			// ushort accepts 0..65535 only, so empty text, "-1" or "70000" fails. n serves only as
			// the TryParse target; the values are parsed again below.
			if (!ushort.TryParse(tbSAlarmDays.Text, out n))
			{
				tcSetup.SelectedTab = tpSetupStart;
				epError.SetError(tbSAlarmDays, locRM.GetString("strInvalidValue"));
				return false;
			}
			if(!ushort.TryParse(tbBPD.Text, out n))
			{
				tcSetup.SelectedTab = tpSetupPrint;
				epError.SetError(tbBPD, locRM.GetString("strInvalidValue"));
				return false;
			}
			if (!ushort.TryParse(tbAView.Text, out n))
			{
				tcSetup.SelectedTab = tpSetupStart;
				epError.SetError(tbAView, locRM.GetString("strInvalidValue"));
				return false;
			}
			// Only switches the tab. Any error display for the signature is left to
			// ucSignatureSetup.
			if (!ucSignatureSetup.Check())
			{
				tcSetup.SelectedTab = tpSetupPrint;
				return false;
			}

			// Parse runs on the same text that passed TryParse above, so it does not throw here.
			configurationUser.AlarmDays = ushort.Parse(tbSAlarmDays.Text);
			configurationUser.BranchPrintDays = ushort.Parse(tbBPD.Text);
			configurationUser.DataViewDays = ushort.Parse(tbAView.Text);
			configurationUser.Signature = ucSignatureSetup.Get();
			// With no branch selected, the stored branch keeps its previous value.
			if (cbSDBranch.SelectedItem != null) configurationUser.Branch = cbSDBranch.SelectedItem.ToString();
			configurationUser.PrintTable = cbPrintTable.Checked;
			configurationUser.ShowListAlarmFridge = cbShowListAlarmFridge.Checked;
        
			configurationUser.ShowVisualDataOnStart = cVisualDataViewerShow.Checked;
			configurationUser.VisualDataViewStart = cbVisualDataView.Text;
		
			// The decimal-to-int cast drops any fractional part.
			configurationUser.ReportOverscanTop = (int)nudReportOverscanTop.Value;
			configurationUser.ReportOverscanLeft = (int)nudReportOverscanLeft.Value;
			configurationUser.ReportOverscanBottom = (int)nudReportOverscanBottom.Value;
			configurationUser.ReportOverscanRight = (int)nudReportOverscanRight.Value;

			// The database is touched only when Changes() reports at least one entry.
			if (configurationUser.Changes().Count > 0)
			{
				// Looks up the row at this user's Id. If there is none, a row is inserted with
				// Level set to that Id and a single SETTINGS_ADD trace is written. Otherwise the
				// row is updated and one SETTINGS_CHANGE trace is written per change.
				CONFIGURATION configuration = data.Configuration(CONFIGURATION.TYPE.USER, data.user.Id);
				if (configuration == null)
				{
					configuration = new CONFIGURATION();
					configuration.Level = data.user.Id;
					configuration.Data = configurationUser.Data;
					// After an insert, configurationUser is not reloaded, so it keeps the
					// Changes() list built up to this point.
					if (data.Insert(configuration))
					{
						data.AddTrace(TSLog21Data.TRACE.ACTION.SETTINGS_ADD, "Added " + configurationUser?.ToString(), "", "");
					}
				}
				else
				{
					configuration.Data = configurationUser.Data;
					if (data.Update(configuration))
					{
						// Traces are written only after Update succeeds, and before the reload
						// below replaces the object and its change list.
						foreach (var change in configurationUser.Changes())
						{
							data.AddTrace(TSLog21Data.TRACE.ACTION.SETTINGS_CHANGE, change.What, change.OldValue, change.NewValue);
						}
						// Loaded again, so the next changes count from what is stored.
						configurationUser = CONFIGURATION_SETTINGS_USER.C4D(configuration.When, configuration.Data);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// The path is checked only by building a FileInfo, which throws on malformed input such as
		/// an empty string. The exception message is shown on tbSDPath. Whether the folder exists
		/// is not checked.
		/// </summary>
		private bool SaveWorkstationSetup()
        {
			epError.Clear();
			try
			{
				FileInfo fileInfo = new FileInfo(tbSDPath.Text);
			}
			catch (Exception ex)
			{
				tcSetup.SelectedTab = tpSetupGeneral;
				epError.SetError(tbSDPath, ex.Message );
				return false;
			}

			configurationWorkstation.RootFolder = tbSDPath.Text;
			// An explicit decimal-to-uint cast throws on a negative value. The exception is
			// swallowed, which leaves the previous setting in place, and fractions are truncated.
			try { configurationWorkstation.DelayMinutes = (uint)nudMaxDelayMinutes.Value; } catch (Exception ) { }
			try {	configurationWorkstation.ToggleUnitSeconds = (uint)nudToggleUnitIntervalSeconds.Value; } catch (Exception) { }
			try { configurationWorkstation.ToggleVisualizationSeconds = (uint)nudToggleVisualizationIntervalSeconds.Value; } catch (Exception) { }
            configurationWorkstation.CycleVisualizations = tsCycleVisualizations.Checked;


			// Same insert-or-update pattern as the user save, keyed by the workstation's Id.
			if (configurationWorkstation.Changes().Count > 0)
			{
				CONFIGURATION configuration = data.Configuration(CONFIGURATION.TYPE.WORKSTATION, data.workstation.Id);
				if (configuration == null)
				{
					configuration = new CONFIGURATION();
					configuration.Level = data.workstation.Id;
					configuration.Data = configurationWorkstation.Data;
					if (data.Insert(configuration))
					{
						data.AddTrace(TSLog21Data.TRACE.ACTION.SETTINGS_ADD, "Added " + configurationWorkstation?.ToString(), "", "");
					}
				}
				else
				{
					configuration.Data = configurationWorkstation.Data;
					if (data.Update(configuration))
					{
						foreach (var change in configurationWorkstation.Changes())
						{
							data.AddTrace(TSLog21Data.TRACE.ACTION.SETTINGS_CHANGE, change.What, change.OldValue, change.NewValue);
						}
						// Loaded again, so the next changes count from what is stored.
						configurationWorkstation = CONFIGURATION_SETTINGS_WORKSTATION.C4D(configuration.When, configuration.Data);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Saves the database mode first, then checks the battery and no-data fields, then assigns
		/// the remaining options. If a later check fails, the database fields are already changed
		/// in optionsData, though not yet saved to file.
		/// </summary>
		private bool SaveTSLog21Setup()
        {
			epError.Clear();

			if (tcMode.SelectedTab == tpLocal)
			{
				optionsData.DatabaseType = "LOCAL";
				optionsData.DatabaseLocalPath = tbLocalPath.Text;
			}
			else
			{
				ushort port = 0;

				// The port must parse as a ushort; otherwise the database tab is shown with the
				// error.
				if (!ushort.TryParse(tbRemoteServerPort.Text, out port))
				{
					tcSetup.SelectedTab = tpDatabase;
					epError.SetError(tbRemoteServerPort, "Invalid value (1..65535)" );
					return false;
				}

				optionsData.DatabaseType = "REMOTE";
				optionsData.DatabaseRemoteServerAddress = tbRemoteServerAddress.Text;
				optionsData.DatabaseServerPort = port;
			}

			double   dDouble;
			ushort   n;
			// double.TryParse uses the current culture, as the "#0.0" formatting does at load, so
			// a value shown by LoadTSLog21Setup parses back.
			if (!double.TryParse(tbBatteryEmpty.Text, out dDouble))
			{
				tcSetup.SelectedTab = tpSetupGeneral;
				epError.SetError(tbBatteryEmpty, locRM.GetString("strInvalidValue"));
				return false;
			}
			if (!double.TryParse(tbBatteryFull.Text, out dDouble))
			{
				tcSetup.SelectedTab = tpSetupGeneral;
				epError.SetError(tbBatteryFull, locRM.GetString("strInvalidValue"));
				return false;
			}
			if (!ushort.TryParse(tbSNoDataHours.Text, out n))
			{
				tcSetup.SelectedTab = tpSetupStart;
				epError.SetError(tbSNoDataHours, locRM.GetString("strInvalidValue"));
				return false;
			}

			// The three checks run in turn, so the last checked button decides. If none is
			// checked, QuitMode keeps its previous value.
			if(rNone.Checked) optionsData.QuitMode = 0;
			if(rAsk.Checked) optionsData.QuitMode = 1;
			if(rExecute.Checked) optionsData.QuitMode = 2;

			optionsData.BackupPath = ucBackup1.tbBackup.Text;
			optionsData.RestorePath = ucRestore1.tbRestoreSQL.Text;
			// A SelectedIndex of -1 (no selection) is stored as 0.
			if (cbLanguage.SelectedIndex > 0) optionsData.Language = cbLanguage.SelectedIndex; else optionsData.Language = 0;
			optionsData.BatteryCheckEmpty = double.Parse(tbBatteryEmpty.Text);
			optionsData.BatteryCheckFull = double.Parse(tbBatteryFull.Text);
			optionsData.ZIPName = tbZIPName.Text;
			optionsData.QuitBatch = tbQuitBatch.Text;
			optionsData.Z2LEnabled = tsZ2L.Checked;
			optionsData.SyncGatewaysClock = tsSyncGatewaysClock.Checked;


			configurationTSLog21.NoDataAlarmHours = ushort.Parse(tbSNoDataHours.Text);
			configurationTSLog21.BatteryCheck = cBatteryCheckEnabled.Checked;

			configurationTSLog21.GroupLabel = tbGroupLabel.Text;
			configurationTSLog21.SensorLabel = tbSensorLabel.Text;

			configurationTSLog21.Enableprofiles = tsEnableProfile.Checked;
			configurationTSLog21.EnableAdvancedGraphCustomizations = tsEnableAdvancedGraphCustomizations.Checked;
			try { configurationTSLog21.LogoutTimeout = (int)nudLogoutTimeout.Value; } catch (Exception ) { }
			// Each option change gets a CONFIGURATION_CHANGE trace with its before and after
			// values. The whole options set is then saved once under commonApplicationData.
			if (optionsData.Changes.Count > 0)
			{
				foreach (OptionsData.CHANGE change in optionsData.Changes )
				{
					data.AddTrace(TSLog21Data.TRACE.ACTION.CONFIGURATION_CHANGE, "Configuration changed.", change.Before, change.After);
				}

				optionsData.Save(commonApplicationData.ToString());
			}

			if (configurationTSLog21.Changes().Count > 0)
			{
				// This configuration is looked up by type alone, and a new row gets no Level.
				CONFIGURATION configuration = data.Configuration(CONFIGURATION.TYPE.TSLOG21);
				if (configuration == null)
				{
					configuration = new CONFIGURATION();
					configuration.Data = configurationTSLog21.Data;
					if (data.Insert(configuration))
					{
						data.AddTrace(TSLog21Data.TRACE.ACTION.SETTINGS_ADD, "Added " + configurationTSLog21?.ToString(), "", "");
					}
				}
				else
				{
					configuration.Data = configurationTSLog21.Data;
					if (data.Update(configuration))
					{
						foreach (var change in configurationTSLog21.Changes() )
						{
							data.AddTrace(TSLog21Data.TRACE.ACTION.SETTINGS_CHANGE, change.What, change.OldValue, change.NewValue);
						}
						// Loaded again, so the next changes count from what is stored.
						configurationTSLog21 = CONFIGURATION_SETTINGS_TSLOG21.C4D(configuration.When, configuration.Data);
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Stops at the first failed save, so later sections are not saved while earlier ones stay
		/// written. Labels are refreshed only when all three succeed.
		/// </summary>
		private bool SaveSetup()
		{
			if(!SaveTSLog21Setup()) return false;
			if (!SaveWorkstationSetup()) return false;
			if (!SaveUserSetup()) return false;

			UpdateLabels();

			return true;
		}

		#region Setup

        /// <summary>
        /// Copies the chosen folder into tbSDPath and warns when it is not a UNC path. "C:\data"
        /// gives a file Uri with IsUnc false, and "\\server\share" gives IsUnc true. If Uri cannot
        /// parse the path, no warning is shown.
        /// </summary>
        private void bSDBrowse_Click(object sender, EventArgs e)
        {
			FolderBrowserDialog fbd = new FolderBrowserDialog();

			fbd.SelectedPath = tbSDPath.Text;
			if (fbd.ShowDialog() == DialogResult.OK)
			{
				tbSDPath.Text = fbd.SelectedPath;
				try
				{
					if(!new Uri(tbSDPath.Text).IsUnc)
					{
						MessageBox.Show(locRM.GetString("strNoNetworkPath"), locRM.GetString("strWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				catch (Exception)
				{
				}
			}
		}

        /// <summary>
        /// One handler serves all four status buttons, matching the sender by reference; any other
        /// sender returns before the dialog opens.
        /// </summary>
        private void bVVStatusNone_Click(object sender, EventArgs e)
        {
			string status = string.Empty;
			if(sender == bVVStatusNone) status = "None";
			if(sender == bVVStatusGood) status = "Good";
			if(sender == bVVStatusWarning) status = "Warning";
			if(sender == bVVStatusAlarm) status = "Alarm";
			if (status.Equals(string.Empty)) return;

			OpenFileDialog ofd = new OpenFileDialog();
			ofd.CheckFileExists = true;
			ofd.CheckPathExists = true;
			ofd.DefaultExt = "png";
			ofd.Filter = "PNG Files (*.png)|*.png|JPEG Files (*.jpeg)|*.jpeg|JPG Files (*.jpg)|*.jpg";
			ofd.FilterIndex = 0;
			ofd.Multiselect = false;
			ofd.RestoreDirectory = true;
			if (ofd.ShowDialog() != DialogResult.OK) return;

			try
			{
				// The image is loaded first, so an unreadable file stops here before any old file
				// is deleted.
				Image image = Image.FromFile(ofd.FileName);
				string folder = Path.Combine(configurationWorkstation.RootFolder, "VisualData");
				// Removes every Status<status>.* file in RootFolder\VisualData, then copies the
				// new one with its own extension. Picking "x.jpg" for Good removes
				// "StatusGood.png" and writes "StatusGood.jpg". Errors, such as a missing folder,
				// are ignored silently.
				string[] filenames = System.IO.Directory.GetFiles(folder, "Status" + status + ".*");
				foreach(string filename in filenames) File.Delete(filename);
				string newFile = Path.Combine(Path.Combine(configurationWorkstation.RootFolder, "VisualData"), "Status" + status) + Path.GetExtension(ofd.FileName);
				File.Copy(ofd.FileName, newFile);
				((Button)sender).BackgroundImage = image;
			}
			catch (Exception)
			{

			}
		}

		#endregion
		
		#region LogBook

		/// <summary>
		/// Sets the default filter: the last seven days, every workstation, every user, not
		/// audited. The lbLast* fields get MinValue and MaxValue, which no picker value matches, so
		/// the next lbChanged reports a change. lbInitalizing is cleared last, so lbChanged reacts
		/// only once all the controls are set.
		/// </summary>
		private void lbInit()
		{
			dtpLBFrom.Value = DateTime.Now.AddDays(-7);
			dtpLBTo.Value = DateTime.Now;
			cbLBWorkstation.DataSource = data.Workstations;
			cbLBWorkstation.SelectedItem = null;
			cbLBUser.DataSource = data.Users;
			cbLBUser.SelectedItem = null;
			rLBNotAudited.Checked = true;

			lbLastFrom = DateTime.MinValue;
			lbLastTo = DateTime.MaxValue;
			lbLastWorkstation = null;
			lbLastUser = null;
			lbLastAuditMode = TSLog21Data.Database.AUDIT_MODE.NONE;
			lbPrintDialog = null;
			lbPrintDocument = null;
			lbPrintPreviewDialog = null;

			lbInitalizing = false;
		}

		/// <summary>
		/// Returns true when lbForceChange is set, and clears the flag, or when any control differs
		/// from the last applied filter. While lbInitalizing is set, it returns false and leaves
		/// the flag alone.
		/// </summary>
		private bool lbChanged()
		{
			if (lbInitalizing) return false;
			if (lbForceChange)
			{
				lbForceChange = false;
				return true;
			}
			// Ticks are compared exactly, so a difference of even one tick counts as a change.
			if (lbLastFrom.Ticks != dtpLBFrom.Value.Ticks) return true;
			if (lbLastTo.Ticks != dtpLBTo.Value.Ticks) return true;
			// Workstation and user are compared by Id. A change between null and non-null also
			// counts.
			if (lbLastWorkstation == null && cbLBWorkstation.SelectedItem != null) return true;
			if (lbLastWorkstation != null && cbLBWorkstation.SelectedItem == null) return true;
			if (lbLastWorkstation != null && lbLastWorkstation.Id != ((WORKSTATION)cbLBWorkstation.SelectedItem).Id) return true;
			if (lbLastUser == null && cbLBUser.SelectedItem != null) return true;
			if (lbLastUser != null && cbLBUser.SelectedItem == null) return true;
			if (lbLastUser != null && lbLastUser.Id != ((USER)cbLBUser.SelectedItem).Id) return true;
			// Checks only whether the radio for the last mode is still checked. After lbInit the
			// mode is NONE, which none of these lines match.
			if (lbLastAuditMode == TSLog21Data.Database.AUDIT_MODE.ALL && !rLBAll.Checked) return true;
			if (lbLastAuditMode == TSLog21Data.Database.AUDIT_MODE.AUDITED && !rLBAudited.Checked) return true;
			if (lbLastAuditMode == TSLog21Data.Database.AUDIT_MODE.NOT_AUDITED && !rLBNotAudited.Checked) return true;
			return false;
		}

		/// <summary>
		/// Records the current filter, then rebuilds the list from data.Traces. Traces whose Action
		/// is missing from a non-null traceActionsFilter are skipped.
		/// </summary>
		private void lbUpdate(object sender, EventArgs e)
		{
			if(!lbChanged() ) return;
			
			lbLastFrom = dtpLBFrom.Value;
			lbLastTo = dtpLBTo.Value;
			lbLastWorkstation = (WORKSTATION)cbLBWorkstation.SelectedItem;
			lbLastUser = (USER)cbLBUser.SelectedItem;
			// If no radio is checked, lbLastAuditMode keeps its previous value.
			if (rLBAll.Checked) lbLastAuditMode = TSLog21Data.Database.AUDIT_MODE.ALL;
			if (rLBAudited.Checked) lbLastAuditMode = TSLog21Data.Database.AUDIT_MODE.AUDITED;
			if (rLBNotAudited.Checked) lbLastAuditMode = TSLog21Data.Database.AUDIT_MODE.NOT_AUDITED;

			// BeginUpdate and EndUpdate keep the list from repainting once per added item.
			lvLogBook.BeginUpdate();
			lvLogBook.Items.Clear();
			
			foreach (var trace in data.Traces(lbLastFrom, lbLastTo, lbLastWorkstation, lbLastUser, lbLastAuditMode) )
			{
				if (traceActionsFilter != null && !traceActionsFilter.Contains(trace.Action)) continue;

				ListViewItem item = new ListViewItem( trace.When.ToString() );
				// Turning off UseItemStyleForSubItems lets only the first cell, the time, take the
				// audited legend colour; the other cells keep the list background.
				item.BackColor = trace.Audited ? pLBLegendAudited.BackColor : item.BackColor;
				item.Tag = trace;
				item.UseItemStyleForSubItems = false;

				ListViewItem.ListViewSubItem subItem = new ListViewItem.ListViewSubItem();
				subItem.BackColor = lvLogBook.BackColor;
				subItem.Text = trace.WName;
				// The workstation and user cells keep their Ids in Tag, and the action cell keeps
				// the Action value.
				subItem.Tag = trace.WId;
				item.SubItems.Add(subItem);

				subItem = new ListViewItem.ListViewSubItem();
				subItem.BackColor = lvLogBook.BackColor;
				subItem.Text = trace.ULogin;
				subItem.Tag = trace.UId;
				item.SubItems.Add(subItem);

				subItem = new ListViewItem.ListViewSubItem();
				subItem.Text = TSLog21Data.TRACE.ActionString(locRM, trace.Action);
				subItem.Tag = trace.Action;
				subItem.BackColor = lvLogBook.BackColor;
				item.SubItems.Add(subItem);

				subItem = new ListViewItem.ListViewSubItem();
				subItem.BackColor = lvLogBook.BackColor;
				// For COMMANDS traces, What is turned into localized command text; for other
				// actions it is shown as stored.
				subItem.Text = trace.Action == TSLog21Data.TRACE.ACTION.COMMANDS ? TSLog21Data.COMMAND.CommandString(locRM, trace.What) : trace.What;
				item.SubItems.Add(subItem);

				subItem = new ListViewItem.ListViewSubItem();
				subItem.BackColor = lvLogBook.BackColor;
				subItem.Text = trace.Before;
				item.SubItems.Add(subItem);

				subItem = new ListViewItem.ListViewSubItem();
				subItem.BackColor = lvLogBook.BackColor;
				subItem.Text = trace.After;
				item.SubItems.Add(subItem);

				lvLogBook.Items.Add(item);
			}
			
			lvLogBook.EndUpdate();
			
		}

		/// <summary>
		/// Applies the chosen legend colour. Cancelling or picking the same colour does nothing.
		/// The filters are unchanged, so lbForceChange is needed to make lbUpdate recolour the
		/// rows.
		/// </summary>
		private void pLBLegendAudited_DoubleClick(object sender, EventArgs e)
        {
			ColorDialog colorDialog = new ColorDialog();

			colorDialog.Color = pLBLegendAudited.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.OK) return;
			if (pLBLegendAudited.BackColor == colorDialog.Color) return;

			pLBLegendAudited.BackColor = colorDialog.Color;
			lbForceChange = true;

			lbUpdate(sender, e);
		}

		private void pLBLegendTampered_DoubleClick(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Ticking clears the selection and refreshes the list; unticking does nothing. If clearing
		/// the selection raises SelectedIndexChanged, the second lbUpdate finds no change and
		/// returns.
		/// </summary>
		private void cAllWorkstations_CheckedChanged(object sender, EventArgs e)
        {
			if (cLBAllWorkstations.Checked)
			{
				cbLBWorkstation.SelectedItem = null;
				lbUpdate(sender, e);
			}
		}

        private void cbLBWorkstation_SelectedIndexChanged(object sender, EventArgs e)
        {
			// The checkbox follows the selection. If this raises CheckedChanged, that handler's
			// lbUpdate call finds nothing changed.
			cLBAllWorkstations.Checked = cbLBWorkstation.SelectedItem == null;
			lbUpdate(sender, e);
		}

        private void cLBAllUsers_CheckedChanged(object sender, EventArgs e)
        {
			if (cLBAllUsers.Checked)
			{
				cbLBUser.SelectedItem = null;
				lbUpdate(sender, e);
			}

		}

        private void cbLBUser_SelectedIndexChanged(object sender, EventArgs e)
        {
			cLBAllUsers.Checked = cbLBUser.SelectedItem == null;
			lbUpdate(sender, e);
		}

		private void bVerify_Click(object sender, EventArgs e)
		{
			// The Verify dialog gets the group and sensor labels and the current date range.
			Verify verify = new Verify(data, configurationTSLog21.GroupLabel, configurationTSLog21.SensorLabel, dtpLBFrom.Value, dtpLBTo.Value);
			
			if (verify.ShowDialog() != DialogResult.OK) return;

			List<TRACE> traces = verify.Get();
			if (traces == null) return;

			// Each returned trace is inserted on its own, and the result of Insert is not checked.
			foreach (var trace in traces)
			{
				data.Insert(trace);
			}

			// Refreshes through lbUpdate, which rebuilds the list only when lbChanged reports a
			// difference.
			lbUpdate(null, null);
		}

        /// <summary>
        /// Audits every selected trace that is not yet audited; items that are already audited, or
        /// whose Tag is not a TRACE, are skipped. lbForceChange is set only when something was
        /// audited, and the rebuild then recolours rows with the legend colour.
        /// </summary>
        private void bLBAudit_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvLogBook.SelectedItems)
			{
				if (item.Tag != null && item.Tag is TRACE trace && !trace.Audited)
				{
					data.Audit(trace);

					item.BackColor = Color.LightGreen;

					lbForceChange = true;
				}
			}

			lbUpdate(sender, e);
        }

        /// <summary>
        /// Returns the drawing area at origin (0, 0). In landscape the printable area's width and
        /// height are swapped.
        /// </summary>
        private Rectangle LBGetBounds(PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF marginBounds = e.MarginBounds;

            RectangleF printableArea = e.PageSettings.PrintableArea;

            // The preview control always places the origin at (0, 0), so shift
            // the graphics by the printable area's offset when previewing.
            if (lbPrintAction == PrintAction.PrintToPreview)
                g.TranslateTransform(printableArea.X, printableArea.Y);

            // Use the margin bounds when printing at the margins, otherwise the
            // printable area, taking the orientation into account.
            int width = (int)Math.Floor(lbPrintDocument.OriginAtMargins ? marginBounds.Width : e.PageSettings.Landscape ? printableArea.Height : printableArea.Width);
            int height = (int)Math.Floor(lbPrintDocument.OriginAtMargins ? marginBounds.Height : e.PageSettings.Landscape ? printableArea.Width : printableArea.Height );
            // Width and height are floored and then reduced by one, so the right and bottom edges
            // fall inside the page. A landscape printable area of 800 by 1050 gives the rectangle
            // 0, 0, 1049, 799.
            return new Rectangle(0, 0, width - 1, height - 1);
        }

        private void LbPrintDocument_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Sets every page to landscape.
            e.PageSettings.Landscape = true;
        }

        /// <summary>
        /// Resets the page and row counters for a new print run. It also records the action, which
        /// LBGetBounds uses to detect a preview. Turning OriginAtMargins off makes LBGetBounds use
        /// the printable area.
        /// </summary>
        private void LbPrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
			lbPrintPage = 0;
			lbPrintRow = 0;
			lbPrintAction = e.PrintAction;
			lbPrintDocument.OriginAtMargins = false;
			lbPrintDocument.DefaultPageSettings.Landscape = true;
        }

        /// <summary>
        /// Draws three header rows, left- and right-aligned, and returns the y where the rows can
        /// start, one blank line lower. The font height is lbBounds.Height / 80 pixels, so a bound
        /// 800 high gives 10 pixels.
        /// </summary>
        private float lbPrintHeader(PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
			Font font = null;

			float y = lbBounds.Top;

			try
			{
				font = new Font("Arial", lbBounds.Height / 80, GraphicsUnit.Pixel);

				// The line step is 1.2 times the height of a sample with ascenders and descenders.
				float     dy = g.MeasureString("agpWL8'", font).Height * 1.2f;

				g.DrawString(Application.ProductName + " " + Application.ProductVersion, font, Brushes.Black, lbBounds.Left, y);
				
				string s;
				
				s = locRM.GetString("strLBPrintAuditor") + data.user.Login;
				// Right alignment places the text at lbBounds.Right minus its measured width.
				g.DrawString(s, font, Brushes.Black, lbBounds.Right - g.MeasureString(s, font).Width, y);
				y += dy;

				g.DrawString(locRM.GetString("strLBPrintFrom") + dtpLBFrom.Value.ToString(), font, Brushes.Black, lbBounds.Left, y);
				s = locRM.GetString("strLBPrintTo") + dtpLBTo.Value.ToString(); 
				g.DrawString(s, font, Brushes.Black, lbBounds.Right - g.MeasureString(s, font).Width, y);
				y += dy;

				g.DrawString(locRM.GetString("strLBPrintWorkstation") + (cbLBWorkstation.SelectedItem == null ? string.Empty : ((WORKSTATION)cbLBWorkstation.SelectedItem).Name), font, Brushes.Black, lbBounds.Left, y);
				s = locRM.GetString("strLBPrintUser") + (cbLBUser.SelectedItem == null ? string.Empty : ((USER)cbLBUser.SelectedItem).Login);
				g.DrawString(s, font, Brushes.Black, lbBounds.Right - g.MeasureString(s, font).Width, y);
				y += dy * 2.0f;
			}
			finally
			{
				// The font is created per call and always disposed here.
				if (font != null)
				{
					font.Dispose();
					font = null;
				}
			}

			return y;
        }

        /// <summary>
        /// Draws the print date and the page number on the bottom line, plus the signature block on
        /// pages chosen by the signature mode. It returns the y where rows must stop: Bottom - dy *
        /// lines.
        /// </summary>
        private float lbPrintFooter(PrintPageEventArgs e)
        {
			Graphics g = e.Graphics;
			Font font = null;

			try
			{
				font = new Font("Arial", lbBounds.Height / 80, GraphicsUnit.Pixel);

				float dy = g.MeasureString("agpWL8'", font).Height;
				float bottom = dy * 2.0f;

				g.DrawString(locRM.GetString("strLBPrintPrintedOn") + " " + DateTime.Now.ToString(), font, Brushes.Black, lbBounds.Left, lbBounds.Bottom - dy);
				string s = locRM.GetString("strLBPrintPage") + (lbPrintPage + 1).ToString() + " / " + lbPrintTotalPages.ToString();
				g.DrawString(s, font, Brushes.Black, lbBounds.Right - g.MeasureString(s, font).Width, lbBounds.Bottom - dy);

				string signatureName = lbSignature.SignatureName ? locRM.GetString("strLBPrintSignatureName") + data.user.FirstName + " " + data.user.LastName : string.Empty;
				string signature = lbSignature.SignatureHand ? locRM.GetString("strLBPrintSignature") + "______________________________" : string.Empty;
				bool print = false;
				// With lbPrintTotalPages of 1, page 0 counts as both first and last.
				switch (lbSignature.SignatureMode)
				{
					case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.NONE: break;
					case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.ALL_PAGES: print = true; break;
					case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST_PAGE: print = lbPrintPage == 0; break;
					case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.LAST_PAGE: print = lbPrintPage == (lbPrintTotalPages - 1); break;
					case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST_AND_LAST_PAGE: print = lbPrintPage == 0 || lbPrintPage == (lbPrintTotalPages - 1); break;
				}
				// Two lines are reserved without a signature, three with a name, and five with an
				// image. With dy 12 and Bottom 799, that gives 775, 763 or 739.
				int lines = 2;
				if (print)
				{
					if (lbSignature.SignatureImage && data.user.Signature != null)
					{
						lines = 5;
					}
					else
					{
						if (lbSignature.SignatureName) lines = 3;
					}

					if (lbSignature.SignatureName)
					{
						g.DrawString(signatureName, font, Brushes.Black, lbBounds.Left, lbBounds.Bottom - dy * 3.0f);
					}

					if (lbSignature.SignatureImage && data.user.Signature != null)
					{
						try
						{
							// Scales the image to three lines high and keeps its aspect. With dy
							// 12, a 200 by 100 image draws 36 high and 72 wide, right-aligned and
							// starting at Bottom - 4 * dy. Unreadable signature bytes are ignored.
							using (MemoryStream   ms = new MemoryStream(data.user.Signature))
							{
								Image   image = Image.FromStream(ms);
								if (image.Height != 0)
								{
									float height = dy * 3.0f;
									float width = height * image.Width / image.Height;
									RectangleF rectangle = new RectangleF(lbBounds.Right - width, lbBounds.Bottom - dy * 4.0f, width, height);
									g.DrawImage(image, rectangle);
								}
							}
						}
						catch (Exception)
						{

						}
					}

					// The handwriting line is centred on the same bottom line as the date and page
					// text.
					if (lbSignature.SignatureHand) g.DrawString(signature, font, Brushes.Black, lbBounds.Left + (lbBounds.Width - g.MeasureString(signature, font).Width) / 2.0f, lbBounds.Bottom - dy );
				}
				return lbBounds.Bottom - dy * lines;
			}
			finally
			{
				if (font != null)
				{
					font.Dispose();
					font = null;
				}
			}
		}

		/// <summary>
		/// Maps list column c to its share of p's width, using the on-screen column widths; t and h
		/// give its top and height. With widths 100, 200 and 100, c = 1 and p.Width 800, the total
		/// is 400, so the column starts at p.Left + 200 and is 400 wide.
		/// </summary>
		private RectangleF lbPrintColumn(int c, float t, float h, Rectangle p)
		{
			float width = 0.0f;
			float left = 0.0f;
			for (int i = 0; i < lvLogBook.Columns.Count; i++)
			{
				width += lvLogBook.Columns[i].Width;
				// left takes the running total after each column before c, so it ends as the sum
				// of columns 0..c-1, and stays 0 for c = 0.
				if (i < c) left = width;
			}

			float w = p.Width * lvLogBook.Columns[c].Width / width;
			float l = p.Width * left / width;

			return new RectangleF(p.Left + l, t, w, h);
		}

		#endregion

	}
}
