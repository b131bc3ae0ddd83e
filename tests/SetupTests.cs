using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    /// <summary>
    /// Tests of this collection share MainForm and run one at a time.
    /// </summary>
    [Collection("MainForm")]
    public class SetupTests
    {
        static MainForm LoggedIn()
        {
            MainForm m = new MainForm();
            m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
            Assert.True(m.Login("ann", "Secret#1"));
            return m;
        }

        // Chooses a page of tcMain: its Selecting handler runs, as choosing the page raises it,
        // and the page is shown unless the handler kept the user on Setup.
        static void Page(MainForm m, string page)
        {
            TabControl tabs = m.Get<TabControl>("tcMain");
            TabPage p = m.Get<TabPage>(page);
            m.Call("tcMain_Selecting", tabs, new TabControlCancelEventArgs(p, tabs.TabPages.IndexOf(p), false, TabControlAction.Selecting));
            if (page == "tpSetup" || !m.Get<bool>("LastTabPageWasSetup")) tabs.SelectedTab = p;
        }

        // Leaving Setup with a bad value in box keeps Setup on the page holding it.
        static void Refused(MainForm m, string box, string page)
        {
            Page(m, "tpView");
            Assert.Same(m.Get<TabPage>("tpSetup"), m.Get<TabControl>("tcMain").SelectedTab);
            Assert.Same(m.Get<TabPage>(page), m.Get<TabControl>("tcSetup").SelectedTab);
            // A non-empty error text on the box is what marks the refusal.
            Assert.NotEqual("", m.Get<ErrorProvider>("epError").GetError(m.Get<Control>(box)));
        }

        /// <summary>
        /// Level 0 is the application's settings; for user or workstation settings it is that
        /// record's Id. c4d decodes the stored time and bytes.
        /// </summary>
        static T Settings<T>(MainForm m, CONFIGURATION.TYPE type, int level, Func<DateTime, byte[], T> c4d)
        {
            CONFIGURATION c = m.Data.Configuration(type, level);
            return c4d(c.When, c.Data);
        }

        /// <summary>
        /// Single fails unless exactly one trace matches.
        /// </summary>
        static TRACE Trace(MainForm m, TRACE.ACTION action, string what) => m.Traces(action, what).Single();

        [Fact]
        public void GeneralSettingsAreSavedWithTheirTracesOnLeavingSetupAndABadValueKeepsThePage()
        {
            using (MainForm m = LoggedIn())
            {
                Page(m, "tpSetup");
                m.Get<TextBox>("tbGroupLabel").Text = "Room";
                m.Get<TextBox>("tbSensorLabel").Text = "Probe";
                m.Get<TextBox>("tbBatteryEmpty").Text = "empty";
                Refused(m, "tbBatteryEmpty", "tpSetupGeneral");
                // While the page is refused, no setting is saved or traced.
                Assert.Empty(m.Traces(TRACE.ACTION.SETTINGS_CHANGE));

                // ToString uses the current culture, so the text carries whatever decimal
                // separator the parsing side expects.
                m.Get<TextBox>("tbBatteryEmpty").Text = 2.8.ToString();
                m.Get<TextBox>("tbBatteryFull").Text = 3.4.ToString();
                m.Get<CheckBox>("cBatteryCheckEnabled").Checked = true;
                m.Get<NumericUpDown>("nudLogoutTimeout").Value = 7;
                m.Get<RadioButton>("rExecute").Checked = true;
                m.Get<TextBox>("tbQuitBatch").Text = "quit.sh";
                m.Get<TextBox>("tbZIPName").Text = "data.zip";
                m.Get<JCS.ToggleSwitch>("tsZ2L").Checked = true;
                m.Get<JCS.ToggleSwitch>("tsSyncGatewaysClock").Checked = true;
                m.Get<JCS.ToggleSwitch>("tsEnableAdvancedGraphCustomizations").Checked = true;
                m.Get<JCS.ToggleSwitch>("tsEnableProfile").Checked = false;
                string root = Path.Combine(m.Folder, "data");
                m.Get<TextBox>("tbSDPath").Text = root;
                Page(m, "tpView");
                Assert.Same(m.Get<TabPage>("tpView"), m.Get<TabControl>("tcMain").SelectedTab);

                OptionsData saved = OptionsData.Load(m.Folder);
                // rExecute is stored as QuitMode 2, as the trace "Quit mode is Run" below
                // confirms.
                Assert.Equal(new object[] { 2.8, 3.4, 2, "quit.sh", "data.zip", true, true },
                    new object[] { saved.BatteryCheckEmpty, saved.BatteryCheckFull, saved.QuitMode, saved.QuitBatch, saved.ZIPName, saved.Z2LEnabled, saved.SyncGatewaysClock });
                Assert.Equal("Quit mode is Run", m.Traces(TRACE.ACTION.CONFIGURATION_CHANGE).Single(t => t.Before == "Quitmode was Ignore").After);

                CONFIGURATION_SETTINGS_TSLOG21 application = Settings(m, CONFIGURATION.TYPE.TSLOG21, 0, CONFIGURATION_SETTINGS_TSLOG21.C4D);
                Assert.Equal(new object[] { "Room", "Probe", 7, true, true, false },
                    new object[] { application.GroupLabel, application.SensorLabel, application.LogoutTimeout, application.BatteryCheck, application.EnableAdvancedGraphCustomizations, application.Enableprofiles });
                Assert.Equal("Room", Trace(m, TRACE.ACTION.SETTINGS_CHANGE, "GroupLabel").After);
                Assert.Equal("7", Trace(m, TRACE.ACTION.SETTINGS_CHANGE, "LogoutTimeout").After);
                // The root folder belongs to the workstation's settings, not to the options file.
                Assert.Equal(root, Settings(m, CONFIGURATION.TYPE.WORKSTATION, m.Data.workstation.Id, CONFIGURATION_SETTINGS_WORKSTATION.C4D).RootFolder);
                Assert.Equal(root, Trace(m, TRACE.ACTION.SETTINGS_CHANGE, "RootFolder").After);
                // The branch tab's title joins the group and sensor labels with " | ".
                Assert.Equal("Room | Probe", m.Get<TabPage>("tpBranch").Text);

                // What is stored, at login or here, is not traced again.
                int traces = m.Data.Items(typeof(TRACE)).Count;
                Page(m, "tpSetup");
                Page(m, "tpView");
                Assert.Equal(traces, m.Data.Items(typeof(TRACE)).Count);
                // The last user name is stored at login without being traced.
                Assert.Empty(m.Traces(TRACE.ACTION.SETTINGS_CHANGE, "LastUserName"));
            }
        }

        [Fact]
        public void EachUserKeepsHisStartPrintAndViewPreferencesAndAStatusImageIsCopiedForTheViews()
        {
            using (MainForm m = LoggedIn())
            {
                Page(m, "tpSetup");
                // A negative number of days is refused and keeps the Start page.
                m.Get<TextBox>("tbSAlarmDays").Text = "-1";
                Refused(m, "tbSAlarmDays", "tpSetupStart");

                m.Get<TextBox>("tbSAlarmDays").Text = "5";
                m.Get<TextBox>("tbBPD").Text = "14";
                m.Get<TextBox>("tbAView").Text = "3";
                m.Get<CheckBox>("cbPrintTable").Checked = true;
                m.Get<CheckBox>("cbShowListAlarmFridge").Checked = true;
                m.Get<CheckBox>("cVisualDataViewerShow").Checked = true;
                m.Get<NumericUpDown>("nudReportOverscanTop").Value = 12;
                // The radio button sits inside the ucSignatureSetup control, so it is searched for
                // there.
                MainForm.Find<RadioButton>(m.Get<Control>("ucSignatureSetup"), "rSignatureAll").Checked = true;
                m.Get<NumericUpDown>("nudMaxDelayMinutes").Value = 30;
                m.Get<NumericUpDown>("nudToggleUnitIntervalSeconds").Value = 9;
                m.Get<JCS.ToggleSwitch>("tsCycleVisualizations").Checked = true;
                Page(m, "tpView");

                CONFIGURATION_SETTINGS_USER user = Settings(m, CONFIGURATION.TYPE.USER, m.Data.user.Id, CONFIGURATION_SETTINGS_USER.C4D);
                // The day counts are cast to int because a boxed value only equals a boxed value
                // of the same type.
                Assert.Equal(new object[] { 5, 14, 3, true, true, true, 12, CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.ALL },
                    new object[] { (int)user.AlarmDays, (int)user.BranchPrintDays, (int)user.DataViewDays, user.PrintTable, user.ShowListAlarmFridge, user.ShowVisualDataOnStart, user.ReportOverscanTop, user.Signature.SignatureMode });
                Assert.Equal("5", Trace(m, TRACE.ACTION.SETTINGS_CHANGE, "AlarmDays").After);
                CONFIGURATION_SETTINGS_WORKSTATION workstation = Settings(m, CONFIGURATION.TYPE.WORKSTATION, m.Data.workstation.Id, CONFIGURATION_SETTINGS_WORKSTATION.C4D);
                // These are uint literals, since a boxed int 30 does not equal a boxed uint 30.
                Assert.Equal(new object[] { 30u, 9u, true }, new object[] { workstation.DelayMinutes, workstation.ToggleUnitSeconds, workstation.CycleVisualizations });

                // The program's load makes the views' folder; an older image of another kind goes.
                string visual = Path.Combine(m.Folder, "VisualData");
                Directory.CreateDirectory(visual);
                File.WriteAllText(Path.Combine(visual, "StatusGood.jpg"), "old");
                string png = Path.Combine(m.Folder, "good.png");
                using (Bitmap image = new Bitmap(4, 4))
                    image.Save(png, ImageFormat.Png);
                Button good = m.Get<Button>("bVVStatusGood");
                // The next Open file dialog is answered with png.
                GatewaysSetupTests.AnswerFile(png, "Open");
                // The handler is shared, and the sender decides which status image is replaced.
                m.Call("bVVStatusNone_Click", good, EventArgs.Empty);
                // Only the new PNG is left. The JPG of the same status is removed.
                Assert.Equal(new[] { Path.Combine(visual, "StatusGood.png") }, Directory.GetFiles(visual, "StatusGood.*"));
                Assert.NotNull(good.BackgroundImage);
                // After clearing the image, reloading the workstation setup must read it back from
                // the copied file.
                good.BackgroundImage = null;
                m.Call("LoadWorkstationSetup");
                Assert.Equal(new Size(4, 4), good.BackgroundImage.Size);
            }
        }

        [Fact]
        public void TheDatabaseConnectionIsSavedToTheOptionsAndABadPortKeepsThePage()
        {
            using (MainForm m = LoggedIn())
            {
                Page(m, "tpSetup");
                m.Get<TabControl>("tcMode").SelectedTab = m.Get<TabPage>("tpRemote");
                m.Get<TextBox>("tbRemoteServerAddress").Text = "127.0.0.2";
                // 70000 is above 65535, the largest port, so the page is kept.
                m.Get<TextBox>("tbRemoteServerPort").Text = "70000";
                Refused(m, "tbRemoteServerPort", "tpDatabase");
                // Nothing reaches the options file while the page is refused.
                Assert.Null(OptionsData.Load(m.Folder));

                m.Get<TextBox>("tbRemoteServerPort").Text = "3307";
                Page(m, "tpView");
                OptionsData saved = OptionsData.Load(m.Folder);
                // The port is stored as a ushort.
                Assert.Equal(new object[] { "REMOTE", "127.0.0.2", (ushort)3307 }, new object[] { saved.DatabaseType, saved.DatabaseRemoteServerAddress, saved.DatabaseServerPort });
                Assert.Equal("Server port is 3307", m.Traces(TRACE.ACTION.CONFIGURATION_CHANGE).Single(t => t.Before == "Server port was 3306").After);

                Page(m, "tpSetup");
                m.Get<TabControl>("tcMode").SelectedTab = m.Get<TabPage>("tpLocal");
                m.Get<TextBox>("tbLocalPath").Text = "/var/lib/tslog21";
                Page(m, "tpView");
                saved = OptionsData.Load(m.Folder);
                Assert.Equal(new object[] { "LOCAL", "/var/lib/tslog21" }, new object[] { saved.DatabaseType, saved.DatabaseLocalPath });
            }
        }
    }
}
