/*
 * Drives the main form's session life cycle: login and logout, tab switching, form closing, the
 * floating visual-data view, the alarm list and node editing and deletion. bEnter_Click switches
 * on data.user. When it is null the button logs in: it checks the user, stamps last-login times,
 * loads per-user configuration, rebuilds the tab pages for the user's level, starts the idle timer
 * and may open the visualizer. Otherwise the button logs out and reloads the enabled users. The
 * handlers share data, the three configuration objects, visualData and a visualViewForm that is
 * created on first request and reused. Pending visual data and setup are saved before the selected
 * tab changes, and closing writes option and configuration changes as traces before data is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using TSLog21Data;


namespace TSLog21
{
  public partial class TSLog21Main : Form
  {
    #region Form Close and Tab Selecting

    /// <summary>
    /// Returns at once when Exit is set. Otherwise each recorded option change becomes one trace
    /// before the options are saved to the common application data folder. The TSLog21
    /// configuration is then inserted when no record exists, or updated otherwise. data is disposed
    /// last, after the end-of-program trace, because every earlier step writes through it.
    /// </summary>
    private void TSLog21Main_FormClosed(object sender, FormClosedEventArgs e)
    {
      //  If the application is exiting by Exit button, nothing to be done
      if (Exit) return;

      //  Save options data
      if (optionsData.Changes.Count > 0)
      {
        foreach (OptionsData.CHANGE change in optionsData.Changes)
        {
          data.AddTrace(TRACE.ACTION.APPLICATION_OPTIONS_CHANGED, "Configuration changed.", change.Before, change.After);
        }
        optionsData.Save(commonApplicationData.ToString());
      }

      //  Save configuration settings, if changed.
      if(configurationTSLog21 !=null && configurationTSLog21.Changes().Count > 0)
      {
        // A null result means no TSLOG21 record is stored yet, which selects the insert branch
        // below.
        TSLog21Data.CONFIGURATION configuration = data.Configuration(CONFIGURATION.TYPE.TSLOG21);
        if (configuration == null)
        {
          configuration = new CONFIGURATION();
          configuration.Data = configurationTSLog21.Data;
          
          // On insert a single "Added" trace is written, not one per change, since there is no
          // stored record to compare against.
          if (data.Insert(configuration))
          {
            data.AddTrace(TRACE.ACTION.ADDED, "Added " + configurationTSLog21?.ToString(), "", "");
          }
        }
        else
        {
          configuration.Data = configurationTSLog21.Data;
          if (data.Update(configuration))
          {
            // Change traces are written only after a successful update, so a failed write leaves
            // no change traces.
            foreach (TSLog21Data.CHANGE change in configurationTSLog21.Changes())
            {
              data.AddTrace(TRACE.ACTION.UPDATED, change.What, change.OldValue, change.NewValue);
            }
          }
        }
      }

      // Register end of program execution
      if (data != null)
      {
        data.AddTrace(TRACE.ACTION.END_OF_PROGRAM, "Program ended.", "", "");
      }
      
      data.Dispose();
    }

    /// <summary>
    /// Fires before the tab changes. Setting e.Cancel keeps the current tab when
    /// UpdateAlarmConfigurations reports failure. Moving to a tab other than visual data while the
    /// viewer or the floating form has unsaved edits collects the widget data, saves it under the
    /// workstation root folder, clears both NeedSave flags and rebuilds the view combo.
    /// </summary>
    private void tcMain_Selecting(object sender, TabControlCancelEventArgs e)
    {

      // Update alarm page settings
      if (!UpdateAlarmConfigurations()) e.Cancel = true;
      else
      {
        //  Kick sql server on visual data view
        if (e.TabPage != tpVisualData &&  ( VisualDataViewer.NeedSave || (visualViewForm!=null && visualViewForm.ucVisualView.NeedSave) ) )
        {
          // get data from widgets
          visualData = VisualDataViewer.get();
          string path = Path.Combine(configurationWorkstation.RootFolder, "VisualData");
          visualData.Save(path);
          // Both flags are cleared so the next tab change does not save the same data again.
          VisualDataViewer.NeedSave = false;
          if (visualViewForm != null) visualViewForm.ucVisualView.NeedSave = false;
          StartViewSetup();
        }

        // Need to save TSLog21 setup
        if (LastTabPageWasSetup && e.TabPage != tpSetup)
        {
          // Leaving Setup requires SaveSetup to succeed; otherwise the selection is forced back to
          // tpSetup and LastTabPageWasSetup keeps its old value.
          if (!SaveSetup())
          {
            tcMain.SelectedTab = tpSetup;
            return;
          }
        }
        // Remembered for the next Selecting event, which uses it to decide whether SaveSetup must
        // run.
        LastTabPageWasSetup = e.TabPage == tpSetup;
      }
  
    }

    /// <summary>
    /// Runs after the change. Entering the logbook refreshes it, and entering tpView reloads alarms
    /// by calling the branch combo handler with null arguments.
    /// </summary>
    private void tcMain_SelectedIndexChanged(object sender, EventArgs e)
    {

      // Logbook, fill logbook in
      if (tcMain.SelectedTab == tpLogbook) lbUpdate(sender,e);

      // Load alarms
      if (tcMain.SelectedTab == tpView) cbADSBranch_SelectedIndexChanged(null, null);
    }
    #endregion

    #region About

    private void pbLogo_DoubleClick(object sender, EventArgs e)
    {
      // The dialog opens only when Shift is held during the double-click.
      if (ModifierKeys == Keys.Shift) new BelviLia.mnic().ShowDialog();
    }

    private void llUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Process.Start("http://www.vendor.example");
    }

    private void llEMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Process.Start("mailto:info@vendor.example");
    }
    #endregion

    #region Vieualizer
    /// <summary>
    /// Refills cbVisualDataView with the view titles and selects the one equal to the user's
    /// VisualDataViewStart; with no match no index is set. Any exception is swallowed, leaving the
    /// combo as far as it got.
    /// </summary>
    private void StartViewSetup()
    {
      if (visualData != null && visualData.Views != null)
      {
        try
        {
          cbVisualDataView.Items.Clear();
          foreach (Visualizer.VisualView v in visualData.Views) cbVisualDataView.Items.Add(v.Title);
          // Titles are compared as exact strings; when titles repeat, the first match is selected.
          for (int i = 0; i < cbVisualDataView.Items.Count; i++) if (configurationUser != null && (string)cbVisualDataView.Items[i] == configurationUser.VisualDataViewStart)
            {
              cbVisualDataView.SelectedIndex = i;
              break;
            }
        }
        catch (Exception ) { }
      }
    }

    /// <summary>
    /// The floating form is created on the first request only, and its sensor and hide/close events
    /// are wired once. Later requests reuse that form and load it with the requested view.
    /// </summary>
    private void VisualDataViewer_ViewRequest(object sender, TSLog21.Visualizer.ViewRequestArgs e)
    {
      if (visualViewForm == null)
      {
        visualViewForm = new Visualizer.VisualViewForm(configurationWorkstation.DelayMinutes);
        visualViewForm.ucVisualView.SensorViewRequest += VisualView_SensorViewRequest;
        visualViewForm.HideCloseRequest += visualViewForm_HideCloseRequest;
        // The alarm-page button that reopens the view becomes visible once the form exists.
        bADView.Visible = true;
      }

      // Order matters to the view: index 0 none, 1 good, 2 warning, 3 alarm, taken from the status
      // buttons' background images.
      System.Drawing.Image[] statusImage = new System.Drawing.Image[4] 
        { bVVStatusNone.BackgroundImage,bVVStatusGood.BackgroundImage,bVVStatusWarning.BackgroundImage,bVVStatusAlarm.BackgroundImage};
      visualViewForm.ucVisualView.set(data, e.visualView, visualData, configurationWorkstation.ToggleUnitSeconds, statusImage);

      // If holding key Shift start maximized to check the real size

      if (ModifierKeys == Keys.Shift)
      {
        // Align with parent
        visualViewForm.Size = new System.Drawing.Size(400, 400);
        visualViewForm.Location = new System.Drawing.Point(0, 0);
        visualViewForm.StartPosition = FormStartPosition.CenterParent; // take parent
        visualViewForm.WindowState = FormWindowState.Maximized;
      }
      else
      {
        // Stored geometry is used when either location or size is non-empty. For example, a view
        // stored at location (0,0) with size 800x600 is still placed manually at the top-left
        // corner.
        if (!e.visualView.Location.IsEmpty || !e.visualView.Size.IsEmpty)
        {
          visualViewForm.Size = e.visualView.Size;
          visualViewForm.Location = e.visualView.Location;
          visualViewForm.StartPosition = FormStartPosition.Manual;
          visualViewForm.WindowState = FormWindowState.Normal;
        }
        else
        {
          // With no stored geometry, the form opens maximized, centered on the parent.
          visualViewForm.StartPosition = FormStartPosition.CenterParent; // take parent
          visualViewForm.WindowState = FormWindowState.Maximized;
        }
      }
  

      visualViewForm.Show();
    }
    /// <summary>
    /// Finds the shown view in visualData.Views by reference, not by title; if the view is no
    /// longer in the list, nothing is stored. Size and location are written back and VisualData is
    /// saved only when they differ, so hiding an unmoved form causes no save.
    /// </summary>
    private void visualViewForm_HideCloseRequest(object sender)
    {
      // check if size and location are different from the ones in the view
      // search for View
      int index = -1;
      for (int i = 0; i < visualData.Views.Count; i++) if (((Visualizer.VisualViewForm)sender).ucVisualView.visualView == visualData.Views[i])
      {
        index = i;
        break;
      }
      // not found
      if (index == -1) return;


      if (visualData.Views[index].Size != visualViewForm.Size || visualData.Views[index].Location != visualViewForm.Location)
        {
        visualData.Views[index].Size = visualViewForm.Size;
        visualData.Views[index].Location = visualViewForm.Location;
        // save it
        string path = Path.Combine(configurationWorkstation.RootFolder, "VisualData");
        visualData.Save(path);
      }


     }

    /// <summary>
    /// Jumps from a sensor on the visual view to its data. The form is hidden, tpView is selected,
    /// the branch is matched by name and its fridges are refilled, then the fridge is matched by
    /// name and the data view is filled. An unknown branch stops right after the tab switch; an
    /// unknown fridge leaves whatever FillCBFridges selected.
    /// </summary>
    private void VisualView_SensorViewRequest(object sender, Visualizer.SensorViewRequestArgs e)
    {
      visualViewForm.Hide();
      tcMain.SelectedTab = tpView;

      // search for branch
      BRANCH branch=null;
      foreach (BRANCH b in cbADSBranch.Items) if (b.Name == e.visualSensor.Branch)
        {
          branch = b;
          break;
        }
      if (branch == null) return;


      cbADSBranch.SelectedItem = branch;
        // Fridges must be reloaded for the new branch before the fridge name can be matched.
        FillCBFridges(branch);
        
      foreach(object obj in cbADSFridge.Items)
      {
        if (((FRIDGE)obj).Name == e.visualSensor.Fridge)
        {
          cbADSFridge.SelectedItem = obj;
          break;
        }
      }

      FillDataView(false);

     }
    #endregion

    #region Alarm page
    /// <summary>
    /// Does nothing until a view has been opened once, since the form is only created on request.
    /// </summary>
    private void bADView_Click(object sender, EventArgs e)
    {
      if (visualViewForm == null) return;
      visualViewForm.Show();
    }

    /// <summary>
    /// Fills lvAlarm only when the user may see fridge alarms. With AlarmDays 0 no query runs, the
    /// list is empty and the group box is hidden. NoDataAlarmHours 0 passes DateTime.MinValue; a
    /// value of 6 passes now minus six hours.
    /// </summary>
    private void UpdateAlarms()
    {
      // do nothing if not allowed to
      if (!configurationUser.ShowListAlarmFridge) return;

      List<TSLog21Data.Alarm> alarmList = new List<Alarm>();
      if(configurationUser.AlarmDays > 0)
      {
        DateTime noDataBefore = configurationTSLog21.NoDataAlarmHours == 0 ? DateTime.MinValue : DateTime.Now.AddHours(-configurationTSLog21.NoDataAlarmHours);
        alarmList=data.UpdateAlarm(locRM, DateTime.Now.AddDays(-configurationUser.AlarmDays), noDataBefore);
      }

      if (alarmList.Count != 0)
      {
        lvAlarm.Items.Clear();
        // Lets the cleared list repaint before the new rows are added.
        Application.DoEvents();
        foreach (TSLog21Data.Alarm a in alarmList)
        {
          // Columns are the time, B, F, then the alarm's own text.
          ListViewItem item = new ListViewItem(a.When.ToString());
          item.SubItems.Add(a.B.ToString());
          item.SubItems.Add(a.F.ToString());
          item.SubItems.Add(a.ToString());
          lvAlarm.Items.Add(item);
        }
        // When no alarms come back, the old rows are not cleared; only the group box is hidden.
        gbAlarm.Visible = true;
      }
      else
      {
        gbAlarm.Visible = false;
      }
    }
    #endregion


    #region Alarms tab page, Setup tab page


    // Sort alarm list

    private void lvAlarm_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      // Each click replaces the sorter with one for the clicked column, and assigning it re-sorts
      // the list.
      this.lvAlarm.ListViewItemSorter = new ListViewItemComparer(e.Column);

    }

    // Refresh
    private void lvAlarm_DoubleClick(object sender, EventArgs e)
    {
      // A double-click refreshes the alarms. Exceptions are swallowed, and the finally block
      // restores the cursor either way.
      try
      {

        this.Cursor = Cursors.WaitCursor;
        UpdateAlarms();

      }
      catch (Exception) { }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }
    #endregion

    /// <summary>
    /// Login and logout share this button: a null data.user selects login. The checks run in order:
    /// workstation enabled, user found by login name, then validity, enabled state and expiry. Each
    /// failure sets an error-provider message and writes a FAILED_LOGIN trace before returning.
    /// </summary>
    private void bEnter_Click(object sender, EventArgs e)
    {
      //  When login fails, user stays null and an error is issued.
      TSLog21Data.USER user = null;

      if (data.user == null)
      {
        epError.Clear();

        // Check if workstation is enabled
        if (data.workstation != null && !data.workstation.Enabled)
        {
          epError.SetError(tbWorkstation, locRM.GetString("strWorkstationNotEnabled"));
          return;
        }

        //  No users yet => do not have a configuration => do nothing
        if (cbUser.Items.Count == 0) return;

        //  Get user      
        foreach (object o in cbUser.Items)
        {
          if (o is USER)
          {
            // Both sides are upper-cased, so typing "admin" matches a login stored as "Admin".
            if (((USER)o).Login.ToUpper().Equals(cbUser.Text.ToUpper()))
            {
              user = (USER)o;
              break;
            }
          }
        }

        //  Error checkings
        if (user == null)
        {
          epError.SetError(cbUser, locRM.GetString("strUserNotFound"));
          data.AddTrace(TRACE.ACTION.FAILED_LOGIN, "User " + cbUser.Text + " login failed. User name not found.", "", "");
          return;
        }
        else
        {
          // Ghost version is always ok
          if (!SECURITY.GHOST.Ghost(tbPassword.Text))
          { 
            // Invalidity check
            if (!user.IsValid(VERSION.Last()))
            {
              epError.SetError(cbUser, locRM.GetString("strUserNotValid"));
              data.AddTrace(TRACE.ACTION.FAILED_LOGIN, "User " + cbUser.Text + " login failed. User not valid.", "", "");
              return;
            }
            if (!user.Enabled)
            {
              epError.SetError(cbUser, locRM.GetString("strUserNotEnabled"));
              data.AddTrace(TRACE.ACTION.FAILED_LOGIN, "User " + cbUser.Text + " login failed. User not enabled.", "", "");
              return;
            }
            // An expired password opens the change dialog. Cancelling fails the login; accepting
            // stores the user with its new expiry, and a failed store also ends the login.
            if (user.Expiry < DateTime.Now)
            {
              // The old expiry is copied before the dialog can change user.Expiry, so the trace
              // can show the before value.
              DateTime p = new DateTime(user.Expiry.Ticks);
              PasswordChange f = new PasswordChange(user);
              if (f.ShowDialog() != DialogResult.OK)
              {
                epError.SetError(cbUser, locRM.GetString("strUserPasswordExpired"));
                data.AddTrace(TRACE.ACTION.FAILED_LOGIN, "User " + cbUser.Text + " login failed. User password expired.", "", "");
                return;
              }

              if (!data.Update(user))
              {
                epError.SetError(cbUser, "Error updating user");
                data.AddTrace(TRACE.ACTION.REJECTED_DATA, "Error updating user " + cbUser.Text + ".", "", "");
                return;
              }
              else
              {
                data.AddTrace(TRACE.ACTION.UPDATED, "User " + cbUser.Text + " password updated.", "Expiry was " + p.ToString(), "Expiry set to " + user.Expiry.ToString());
              }
            }
            else if (!user.CheckPassword(tbPassword.Text))
            {
              epError.SetError(tbPassword, locRM.GetString("strAccessCodeNotValid"));
              data.AddTrace(TRACE.ACTION.FAILED_LOGIN, "User " + user.Login + " login failed. Wrong password.", "", "");
              // After a wrong password the box is cleared and refocused for another attempt.
              tbPassword.Text = string.Empty;
              tbPassword.Focus();
              return;
            }
          }
        }

        //  Update user date and time
        user.Last = DateTime.Now;
        // The last-login time is traced before it is saved, and the login goes on whatever Update
        // returns.
        data.AddTrace(TRACE.ACTION.UPDATED, "User " + user.Login + " updated last login time", string.Empty, user.Last.ToString());
        data.Update(user);

        //  Update workstation last date and time
        data.workstation.Last = DateTime.Now;
        data.AddTrace(TRACE.ACTION.UPDATED, "Workstation " + data.workstation.Name + " updated last login time", string.Empty, data.workstation.Last.ToString());
        data.Update(data.workstation);

        //  Save last logged user in configuration, to be used at next login
        configurationWorkstation.LastUserName = user.Login;
        // The workstation record is written only when Changes() reports differences, for example a
        // different user than last time.
        if (configurationWorkstation.Changes().Count > 0)
        {
          CONFIGURATION configuration = data.Configuration(CONFIGURATION.TYPE.WORKSTATION, data.workstation.Id);
          configuration.Data = configurationWorkstation.Data;
          if (data.Update(configuration))
          {
            foreach (TSLog21Data.CHANGE change in configurationWorkstation.Changes())
            {
              data.AddTrace(TRACE.ACTION.UPDATED, change.What, change.OldValue, change.NewValue);
            }
            // Loaded again, so the next changes count from what is stored.
            configurationWorkstation = CONFIGURATION_SETTINGS_WORKSTATION.C4D(configuration.When, configuration.Data);
          }
        }

        // Change configuration selected user item
        CONFIGURATION c = data.Configuration(CONFIGURATION.TYPE.USER, user.Id);
        if (c == null)
        {
          // A user with no stored configuration gets a default record, keyed by the user id in
          // Level.
          c = new CONFIGURATION(CONFIGURATION.TYPE.USER);
          configurationUser = new TSLog21Data.CONFIGURATION_SETTINGS_USER(DateTime.Now);
          c.Level = user.Id;
          c.Data = configurationUser.Data;
          if (data.Insert(c))
          {
            data.AddTrace(TRACE.ACTION.ADDED, "Added " + configurationUser?.ToString(), "", "");
          }
        }
        // Both branches re-read the configuration from the record, so configurationUser starts
        // from stored data.
        configurationUser = TSLog21Data.CONFIGURATION_SETTINGS_USER.C4D(c.When, c.Data);
        LoadUserSetup();

        this.Cursor = Cursors.WaitCursor;
        UpdateAlarms();
        this.Cursor = Cursors.Default;

        //  Set default view begin time menu
        DateTime d0 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
        // With DataViewDays 1 the range starts at today's midnight; with 7 it starts six days
        // back. Either way it ends today at 23:59:59.
        d0 = d0.AddDays(-(configurationUser.DataViewDays - 1));
        dtpADFFrom.Value = d0;
        dtpADFTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

        //  Default selected values of last view
        ADLastBranch = null;
        // Clearing the last-view state makes the first data query use the new defaults.
        ADLastFridge = null;
        ADLastProfile = null;
        ADLastBegin = dtpADFFrom.Value;
        ADLastEnd = dtpADFTo.Value;
        Analysis = null;

        // Load distribution page branches
        cbSDBranch.Items.Clear();
        foreach (TSLog21Data.BRANCH b in data.Branches)
        {
          // Branches are stored as strings, which are matched later against
          // configurationUser.Branch.
          cbSDBranch.Items.Add(b.ToString());
        }



        //  Register logged user
        data.user = user;
        //  A session was opened, so the exit action chosen in Setup runs on quit
        ProcessOnExit = true;

        // The inputs are locked and the button becomes the logout button for the session.
        cbUser.Enabled = false;
        tbPassword.Enabled = false;
        bEnter.Text = locRM.GetString("strExit");
        //  Reset password
        tbPassword.Text = string.Empty;

        //  Register login in traces
        data.AddTrace(TRACE.ACTION.USER_LOGIN, "User " + user.Login + " logged in.", "", "");

        //  Adjust user allowed access
        int tabCount = tcMain.TabPages.Count;
        //  Removing tab pages does not call event tabpage selection
        for (int i = 1; i < tabCount; i++) tcMain.TabPages.RemoveAt(1);
        // Only the first tab is left after the removal loop, and removal raises no Selecting
        // event. LOGBOOK adds logbook and view; REPORT adds view, visual data and events; MANAGE
        // also adds archive; ADMIN and SEVAR also add setup. Any other level leaves only the first
        // tab.
        switch (USER.TabLevel(data.user.Level))
        {
          case TSLog21Data.USER.LEVEL.USER_LOGBOOK:
            tcMain.TabPages.Add(tpLogbook);
            tcMain.TabPages.Add(tpView);
            // The logbook is initialised before it is selected, so the selection handler fills an
            // initialised list.
            lbInit();
            tcMain.SelectedTab = tpLogbook;
            break;
          case TSLog21Data.USER.LEVEL.USER_REPORT:
            tcMain.TabPages.Add(tpView);
            tcMain.TabPages.Add(tpVisualData);
            tcMain.TabPages.Add(tpEvents);
            tcMain.SelectedTab = tpView;
            break;
          case TSLog21Data.USER.LEVEL.USER_MANAGE:
            tcMain.TabPages.Add(tpView);
            tcMain.TabPages.Add(tpVisualData);
            tcMain.TabPages.Add(tpEvents);
            tcMain.TabPages.Add(tpArchive);
            tcMain.SelectedTab = tpView;
            break;
          case TSLog21Data.USER.LEVEL.ADMIN: case TSLog21Data.USER.LEVEL.SEVAR:
            tcMain.TabPages.Add(tpView);
            tcMain.TabPages.Add(tpVisualData);
            tcMain.TabPages.Add(tpEvents);
            tcMain.TabPages.Add(tpArchive);
            tcMain.TabPages.Add(tpSetup);
            tcMain.SelectedTab = tpView;
            break;
        }


        //  Update list alarm
        if (configurationUser.ShowListAlarmFridge && lvAlarm.Items.Count > 0)
        {
          // When alarms are listed, the login tab is reselected so the alarm group box is seen
          // first.
          tcMain.SelectedTab = tpLogin;
        }

        // Events and the configuration lists are loaded after the tab set is in place.
        InitEvents();
        UpdateEvents();
        FillData();

        //  Select branch
        if (configurationUser.Branch != string.Empty)
        {
          int index = -1;
          // The saved branch is matched by string; with no match the current selection stays
          // unchanged.
          for (int i = 0; i < cbSDBranch.Items.Count; i++)
          {
            if (cbSDBranch.Items[i].ToString().Equals(configurationUser.Branch))
            {
              index = i;
              break;
            }
          }
          if (index == -1)
          {
            //  Should not be at this point, since login was made already....
          }
          else
          {
            cbSDBranch.SelectedIndex = index;
          }
        }

        // Update RalroTorCore, if needed (or forced with CONTROL user logon)
        // Must be in the user login routine since data is needed, but before any administrative action
        if (!optionsData.RalroTorCoreUpdaterLastVersion.Equals(this.ProductVersion) || ModifierKeys == Keys.Control)
        {
          // Runs when the stored updater version differs from ProductVersion, or when Control is
          // held at login. The updater gets a clone of data and a RalroTorCore folder under common
          // application data. The version is recorded and the application exits only when an
          // update is needed and the dialog returns OK.
          RalroTorUpdater gwu = new RalroTorUpdater(optionsData.LicenceServerAddress, data.Clone(),
            Path.Combine(commonApplicationData.ToString(), "RalroTorCore"));
          if (gwu.CheckIfUpdateIsNeeded())
          {
            if (gwu.ShowDialog() == DialogResult.OK)
            {
              // Update option, so avoid new queries next time
              optionsData.RalroTorCoreUpdaterLastVersion = this.ProductVersion;
              optionsData.Save(commonApplicationData.ToString());

              // Exit application, so the update is run at next start if needed
              Application.Exit();
            }
          }
        }
        
        // Gateway time sync
        if (optionsData.SyncGatewaysClock) gatewayTimeSyncStart();

        //  Idle timer: last thing to start
        if (IdleTimer != null) IdleTimer.Dispose();
        // Any previous timer is disposed first, so only one runs. The interval is minutes times
        // 60000, so LogoutTimeout 5 gives 300000 ms. If the assignment throws, for a value Timer
        // rejects, the timeout is set to 3 minutes, giving 180000 ms.
        IdleTimer = new Timer();
        try
        {
          IdleTimer.Interval = 60000 * configurationTSLog21.LogoutTimeout;
        }
        catch (Exception )
        {
          configurationTSLog21.LogoutTimeout = 3;
          IdleTimer.Interval = 60000 * configurationTSLog21.LogoutTimeout;
        }

        IdleTimer.Tick += new EventHandler(TimeDone);
        IdleTimer.Start();

        // Visualizer

        //  Check visualData. Start visualizer, if configured
        if (configurationUser.ShowVisualDataOnStart && visualData.Views.Count > 0)
        {
          // The start view is found by title; with no match the first view is used.
          int index = 0;
          for (int i = 0; i < visualData.Views.Count; i++)
            if (visualData.Views[i].Title == configurationUser.VisualDataViewStart)
            {
              index = i;
              break;
            }
          Visualizer.ViewRequestArgs v = new Visualizer.ViewRequestArgs(visualData.Views[index]);
          // Calls the request handler directly with a null sender, taking the same path as a user
          // request.
          VisualDataViewer_ViewRequest(null, v);

          // Change viewer to double buffered and maximize
          if (visualViewForm != null && visualViewForm.Visible && configurationWorkstation.CycleVisualizations)
          {
            // When the workstation cycles visualizations, the viewer is made borderless and
            // maximized.
            visualViewForm.FormBorderStyle = FormBorderStyle.None;
            visualViewForm.WindowState = FormWindowState.Maximized;
          }
        }

        // The alarm-view branch combo is selected by comparing each item's ToString with the saved
        // branch.
        if (!configurationUser.Branch.Equals(String.Empty))
        {
          foreach(object o in cbADSBranch.Items)
          {
            if (o.ToString().Equals(configurationUser.Branch))
            {
              cbADSBranch.SelectedItem = o;
              break;
            }
          }
        }

        return;
      }
      else
      {
        //  Log out

        if (data != null)
        {
          // The logout trace is written before data.user is cleared, since it reads the login
          // name.
          data.AddTrace(TRACE.ACTION.USER_LOGOUT, "User " + data.user.Login + " logged out.", "", "");
        }

        cbUser.Enabled = true;
        tbPassword.Enabled = true;
        data.user = null;
        bEnter.Text = locRM.GetString("strLogin");
        int tabCount = tcMain.TabPages.Count;
        // Every tab except the first is removed, mirroring the login path.
        for (int i = 1; i < tabCount; i++) tcMain.TabPages.RemoveAt(1);
        cbUser.Items.Clear();
        cbUser.SelectedItem = null;
        cbUser.Text = string.Empty;
        // Users are reloaded from data, so changes made during the session show at the next login;
        // disabled users are skipped.
        foreach (TSLog21Data.USER u in data.Users)
        {
          //  Disabled users are not displayed in login combo box
          if (!u.Enabled) continue;
          cbUser.Items.Add(u);
        }
        // With a single user left, it is selected automatically.
        if (cbUser.Items.Count == 1) cbUser.SelectedIndex = 0;

      }

    }

    private void bExit_Click(object sender, EventArgs e)
    {
      Application.Exit();

    }


    // Setup CBUser

    // Enable/disable users CBs
    private void cbUser_SelectedIndexChanged(object sender, EventArgs e)
    {
      //  Select the password tb
      tbPassword.Focus();
    }


    #region Fill data
    //  Load workstation and modem lists
    private void FillData()
    {
      //  Workstation
      FillWorkstation();

      //  Fill configuration
      //  Users
      FillUsers();
      // Profiles of alarms
      FillProfiles();
      //  Branches
      FillBranches();
      //  Alarms
      FillAlarms();
      // Gateways
      FillGateways();
      // Nodes
      FillNodes();
    }

    /// <summary>
    /// Lists every workstation and marks each one failing IsValid against the latest VERSION with a
    /// trailing asterisk. lWorkstationsHacked is shown when at least one is marked. The selection
    /// handler is called with nulls afterwards so controls that depend on the selection refresh.
    /// </summary>
    private void FillWorkstation()
    {
      bool StationPropertiesHasBeenHacked = false;
      lvWorkstations.BeginUpdate();
      lvWorkstations.Items.Clear();
      BindingList<TSLog21Data.WORKSTATION> list = data.Workstations;
      foreach (TSLog21Data.WORKSTATION o in list)
      {
        bool invalid = !o.IsValid(VERSION.Last());

        StationPropertiesHasBeenHacked |= invalid;
        ListViewItem item = new ListViewItem(invalid ? o.Name + "*" : o.Name);
        item.Tag = o;
        item.SubItems.Add(o.Description);
        lvWorkstations.Items.Add(item);
      }
      lWorkstationsHacked.Visible = StationPropertiesHasBeenHacked;
      lvWorkstations.EndUpdate();
      lvWorkstations_SelectedIndexChanged(null, null);
    }

    #endregion

    #region Nodes

    /// <summary>
    /// The dialog opens for the first selected node only, and its Data is then applied to every
    /// selected node when it reports changes. Each node gets Pending set to now, and change traces
    /// are written only after a successful update.
    /// </summary>
    private void bNodeEdit_Click(object sender, EventArgs e)
    {
      if (lvNodes.SelectedItems.Count == 0) return;
      TSLog21Data.NODE node = (TSLog21Data.NODE)lvNodes.SelectedItems[0].Tag;
      if (node == null) return;

      Node nd = new Node(node.Type, node.UId, node.Sensor,node.Data, data);

      if (nd.ShowDialog() != DialogResult.OK) return;

      List<Node.CHANGE> Changes = nd.Changes; 

      //  Loop on all selected nodes
      for(int i=0; i<lvNodes.SelectedItems.Count; i++)
      {
        TSLog21Data.NODE nodeItem = (TSLog21Data.NODE)lvNodes.SelectedItems[i].Tag;
        if (Changes != null && Changes.Count>0)
        {
          nodeItem.Data = nd.Data;
          nodeItem.Pending = DateTime.Now;
          if (data.Update(nodeItem))
          {
            foreach (Node.CHANGE change in Changes)
            {
              data.AddTrace(TRACE.ACTION.UPDATED, "Node " + nodeItem.UId + " " + change.What, change.OldValue, change.NewValue);
            }
          }

          //  For LoRa nodes, set radio configuration for all sensors with the same UId
          if (nodeItem.Type == TSLog21Data.NODE.TYPE.LORANODE)
          {
            BindingList<TSLog21Data.NODE> list = data.NodesByUId(nodeItem.UId);
            foreach (TSLog21Data.NODE n in list)
            {
              // The node's own sensor entry is skipped; only other sensors sharing the UId are
              // updated.
              if (n.Sensor == nodeItem.Sensor) continue;
                LoRaNode.LORANODE_CONFIGURATION myConfig = new LoRaNode.LORANODE_CONFIGURATION(n.Data);
                LoRaNode.LORANODE_CONFIGURATION otherConfig = new LoRaNode.LORANODE_CONFIGURATION(nodeItem.Data);
                // Only the radio settings are copied from the edited node; each sibling keeps the
                // rest of its own data and takes the same Pending time.
                myConfig.CopyRadioConfig(otherConfig);
                n.Data = myConfig.Data;
                n.Pending = nodeItem.Pending;
                data.Update(n);
            }
          }
        }
      }

      FillNodes();
    }

    /// <summary>
    /// Deletes every selected node after a yes/no confirmation. For LORANODE, the address and
    /// password of the first LORA gateway are used to remove the device from the gateway, but only
    /// when no other sensor shares the UId. A multisensor device therefore stays registered until
    /// its last sensor goes. A gateway exception is shown and ends the loop, leaving that node and
    /// the rest undeleted.
    /// </summary>
    private async void bNodeDelete_Click(object sender, EventArgs e)
    {
      if (lvNodes.SelectedItems.Count == 0) return;
      if (MessageBox.Show(locRM.GetString("strDeleteNode"), locRM.GetString("strWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)!=DialogResult.Yes) return;
      for (int i = 0; i < lvNodes.SelectedItems.Count; i++)
      {
        TSLog21Data.NODE node = (TSLog21Data.NODE)lvNodes.SelectedItems[i].Tag;
        
        // If deleting LORANODE, remove from gateway too
        if(node.Type == TSLog21Data.NODE.TYPE.LORANODE)
        {
          BindingList<TSLog21Data.ITEM> gateways = data.Items(typeof(TSLog21Data.GATEWAY));

          string IP = "";
          string password = "";

          // get address and password of the LoRa gateway
          foreach(TSLog21Data.GATEWAY g in gateways)
            if(g.Type==TSLog21Data.GATEWAY.TYPE.LORA)
            {
              LoRaNode.LORAGW_CONFIGURATION lgwc = new LoRaNode.LORAGW_CONFIGURATION(g.Data);
              IP = lgwc.IPAddress;
              password = lgwc.Password;
              break;
            }

          Boolean toBeDeleted = true;

          BindingList<TSLog21Data.NODE> nodes = data.NodesByUId(node.UId);

          //check if more nodes with the same UId exist (multisensor node)
          foreach (TSLog21Data.NODE temp in nodes)
            if (temp.Sensor != node.Sensor)
              toBeDeleted = false;

          if (toBeDeleted)
          {
            // Both values are needed for the remote call. With no LORA gateway they stay empty,
            // and only the local record is deleted.
            if ((IP != "") && (password != ""))
            {
              LoRaNode.LoRaAPI API = new LoRaNode.LoRaAPI(IP, password);
              try
              {
                await API.deleteDevice(node.UId);
              }
              catch (Exception ex)
              {
                MessageBox.Show(ex.Message, locRM.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                break;
              }
            }
          }
        }


        // The trace is written only when the local delete succeeds.
        if (data.Delete(node))
        {
          data.AddTrace(TRACE.ACTION.DELETED, "Node " + node.UId + " deleted.", "", "");
        }
      }


      // The node list is reloaded so deleted rows disappear.
      FillNodes();
    }

#endregion


  }
}
