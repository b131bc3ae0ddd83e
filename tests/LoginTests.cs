using System;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    [Collection("MainForm")]
    public class LoginTests
    {
        static string[] Tabs(MainForm m)
        {
            return m.Get<TabControl>("tcMain").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
        }

        [Fact]
        public void LoginOpensTheTabsOfTheUsersLevelAndLogoutClosesThem()
        {
            using (MainForm m = new MainForm())
            {
                m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
                m.AddUser("bob", "Secret#2", USER.LEVEL.CHECKOUT);
                Assert.True(m.Login("ann", "Secret#1"));
                // An administrator gets these pages, in this order.
                Assert.Equal(new[] { "tpLogin", "tpView", "tpVisualData", "tpEvents", "tpArchive", "tpSetup" }, Tabs(m));
                Assert.Single(m.Traces(TRACE.ACTION.USER_LOGIN, "ann"));
                Assert.NotEqual(DateTime.MinValue, m.Data.Users.Single(u => u.Login == "ann").Last);
                // Login stores a configuration for the user.
                Assert.NotNull(m.Data.Configuration(CONFIGURATION.TYPE.USER, m.Data.user.Id));
                CONFIGURATION ws = m.Data.Configuration(CONFIGURATION.TYPE.WORKSTATION, m.Data.workstation.Id);
                // The workstation configuration records who logged in last.
                Assert.Equal("ann", CONFIGURATION_SETTINGS_WORKSTATION.C4D(ws.When, ws.Data).LastUserName);
                Assert.Equal(new[] { "INSTALL WORKSTATION" }, m.Get<ListView>("lvWorkstations").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "ann", "bob" }, m.Get<ListView>("lvUsers").Items.Cast<ListViewItem>().Select(i => i.Text));

                // bEnter during a session logs the user out.
                m.Click("bEnter");
                Assert.Null(m.Data.user);
                Assert.Equal(new[] { "tpLogin" }, Tabs(m));
                Assert.Single(m.Traces(TRACE.ACTION.USER_LOGOUT, "ann"));
                Assert.True(m.Get<ComboBox>("cbUser").Enabled);

                // An auditor gets the logbook, opened on its page.
                Assert.True(m.Login("bob", "Secret#2"));
                Assert.Equal(new[] { "tpLogin", "tpLogbook", "tpView" }, Tabs(m));
                Assert.Same(m.Get<TabPage>("tpLogbook"), m.Get<TabControl>("tcMain").SelectedTab);
            }
        }

        [Fact]
        public void LoginRefusesEachFaultWithItsMessageAndAFailedLoginTrace()
        {
            using (MainForm m = new MainForm())
            {
                ResourceManager locRM = m.Get<ResourceManager>("locRM");
                ErrorProvider epError = m.Get<ErrorProvider>("epError");
                ComboBox cbUser = m.Get<ComboBox>("cbUser");
                USER ann = m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);

                // A wrong password puts the error on tbPassword and writes one failed-login trace.
                Assert.False(m.Login("ann", "Wrong#1"));
                Assert.Equal(locRM.GetString("strAccessCodeNotValid"), epError.GetError(m.Get<TextBox>("tbPassword")));
                Assert.Single(m.Traces(TRACE.ACTION.FAILED_LOGIN, "Wrong password"));

                // A disabled user is not offered, and typed it is not found.
                USER cid = m.AddUser("cid", "Secret#3", USER.LEVEL.WRITER);
                cid.Enabled = false;
                Assert.True(m.Data.Update(cid));
                // Rebuilds cbUser without the disabled user, so the typed login matches no listed
                // user.
                m.ListUsers();
                Assert.False(m.Login("cid", "Secret#3"));
                Assert.Equal(locRM.GetString("strUserNotFound"), epError.GetError(cbUser));
                Assert.Single(m.Traces(TRACE.ACTION.FAILED_LOGIN, "User name not found"));

                // A row changed behind the program's back.
                m.Db.Sql("UPDATE `USER` SET `Level` = 6 WHERE `Login` = 'ann'");
                // After the direct SQL change, the login is refused with strUserNotValid rather
                // than a password error.
                m.ListUsers();
                Assert.False(m.Login("ann", "Secret#1"));
                Assert.Equal(locRM.GetString("strUserNotValid"), epError.GetError(cbUser));
                Assert.Single(m.Traces(TRACE.ACTION.FAILED_LOGIN, "User not valid"));

                // Set only in memory. The refusal comes before any trace is written, as the count
                // below checks.
                m.Data.workstation.Enabled = false;
                int traces = m.Data.Items(typeof(TRACE)).Count;
                Assert.False(m.Login("ann", "Secret#1"));
                Assert.Equal(locRM.GetString("strWorkstationNotEnabled"), epError.GetError(m.Get<TextBox>("tbWorkstation")));
                Assert.Equal(traces, m.Data.Items(typeof(TRACE)).Count);
            }
        }

        [Fact]
        public void AnExpiredPasswordMustBeChangedBeforeTheSessionOpens()
        {
            using (MainForm m = new MainForm())
            {
                USER ann = m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
                // A day in the past, so the login asks for a new password.
                ann.Expiry = DateTime.Now.AddDays(-1);
                Assert.True(m.Data.Update(ann));
                m.ListUsers();

                // Cancelling the change dialog fails the login and traces the expired password.
                MainForm.Answer(f => { Assert.IsType<PasswordChange>(f); f.DialogResult = DialogResult.Cancel; });
                Assert.False(m.Login("ann", "Secret#1"));
                Assert.Single(m.Traces(TRACE.ACTION.FAILED_LOGIN, "User password expired"));

                MainForm.Answer(f =>
                {
                    MainForm.Find<TextBox>(f, "tbOldPassword").Text = "Secret#1";
                    MainForm.Find<TextBox>(f, "tbPassword1").Text = "Better#22";
                    MainForm.Find<TextBox>(f, "tbPassword2").Text = "Better#22";
                    MainForm.Press(f, "bOk");
                });
                // Succeeds with tbPassword empty once the change dialog's old and new passwords
                // are accepted.
                Assert.True(m.Login("ann", ""));
                USER stored = m.Data.Users.Single(u => u.Login == "ann");
                Assert.True(stored.CheckPassword("Better#22"));
                // The change also moves the expiry into the future.
                Assert.True(stored.Expiry > DateTime.Now);
                Assert.Single(m.Traces(TRACE.ACTION.UPDATED, "password updated"));
            }
        }

        /// <summary>
        /// DoEvents lets WinForms timers run, including those Answer uses. The loop gives up after
        /// 10 s and leaves the verdict to the caller's asserts.
        /// </summary>
        static void Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void ClosingAfterALoginRunsTheChosenExitActionBackupAndQuitBatch()
        {
            using (MainForm m = new MainForm())
            {
                string batch = Path.Combine(m.Folder, "quit.sh");
                // The script only creates quit.done in the folder, so the test can see that the
                // batch ran. It needs sh and chmod.
                File.WriteAllText(batch, "#!/bin/sh\ntouch \"" + m.Folder + "/quit.done\"\n");
                System.Diagnostics.Process.Start("chmod", "+x " + batch).WaitForExit();
                m.Get<TextBox>("tbQuitBatch").Text = batch;
                // The exit action asks first, which is why two answers are set up below.
                m.Get<RadioButton>("rAsk").Checked = true;
                string backups = m.Get<OptionsData>("optionsData").BackupPath;
                FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);

                // No session, no exit action.
                m.Call("TSLog21Main_FormClosing", m.Form, closing);
                // No backup is written without a session.
                Assert.Empty(Directory.GetFiles(backups));

                m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
                Assert.True(m.Login("ann", "Secret#1"));
                // Yes to the question, then OK to the message that follows it.
                MainForm.Answer(ask => ask.DialogResult = DialogResult.Yes, done => done.DialogResult = DialogResult.OK);
                m.Call("TSLog21Main_FormClosing", m.Form, closing);
                Assert.Single(Directory.GetFiles(backups, "*.sql"));
                // The batch runs on its own, so the test waits for its marker file instead of
                // asserting at once.
                Pump(() => File.Exists(Path.Combine(m.Folder, "quit.done")));
                Assert.True(File.Exists(Path.Combine(m.Folder, "quit.done")));

                // END_OF_PROGRAM is traced by FormClosed, not by FormClosing.
                m.Call("TSLog21Main_FormClosed", m.Form, new FormClosedEventArgs(CloseReason.UserClosing));
                Assert.Single(m.Traces(TRACE.ACTION.END_OF_PROGRAM));
            }
        }

        [Fact]
        public void IdleTimeAsksForThePasswordAndEndsTheProgramWithoutIt()
        {
            using (MainForm m = new MainForm())
            {
                m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
                Assert.True(m.Login("ann", "Secret#1"));
                System.Windows.Forms.Timer idle = m.Get<System.Windows.Forms.Timer>("IdleTimer");
                Assert.True(idle.Enabled);
                // LogoutTimeout is in minutes; 60000 ms per minute.
                Assert.Equal(60000 * m.Get<CONFIGURATION_SETTINGS_TSLOG21>("configurationTSLog21").LogoutTimeout, idle.Interval);

                // The minutes are made short; the user comes back with the password.
                bool answered = false;
                MainForm.Answer(f =>
                {
                    Assert.IsType<LogoutTimeoutForm>(f);
                    // A wrong password leaves the form open for another try.
                    MainForm.Find<TextBox>(f, "tbPassword").Text = "Wrong#1";
                    MainForm.Press(f, "bOk");
                    Assert.True(f.Visible);
                    MainForm.Find<TextBox>(f, "tbPassword").Text = "Secret#1";
                    MainForm.Press(f, "bOk");
                    answered = true;
                });
                // Shortened so the idle tick comes within Pump's 10 s.
                idle.Interval = 100;
                // Waits for the timer to be stopped as well as for the answer, so the restart
                // below starts from a stopped timer.
                Pump(() => answered && !idle.Enabled);
                Assert.True(answered);
                // Giving the right password ends no session.
                Assert.Empty(m.Traces(TRACE.ACTION.EXIT));

                // Nobody comes back.
                answered = false;
                // Cancelling is the user who does not come back; the program then traces EXIT.
                MainForm.Answer(f => { f.DialogResult = DialogResult.Cancel; answered = true; });
                idle.Start();
                Pump(() => answered && m.Traces(TRACE.ACTION.EXIT).Length > 0);
                Assert.Single(m.Traces(TRACE.ACTION.EXIT, "Logout due to idle state"));
            }
        }

        [Fact]
        public void ShowHideUnmasksThePasswordAndMasksItAgain()
        {
            using (MainForm m = new MainForm())
            {
                TextBox tbPassword = m.Get<TextBox>("tbPassword");
                Button bShowHide = m.Get<Button>("bShowHide");
                // '#' masks the text and '\0' shows it; the button image switches between 0 and 1
                // to match.
                Assert.Equal('#', tbPassword.PasswordChar);
                m.Click("bShowHide");
                Assert.Equal('\0', tbPassword.PasswordChar);
                Assert.Equal(1, bShowHide.ImageIndex);
                m.Click("bShowHide");
                Assert.Equal('#', tbPassword.PasswordChar);
                Assert.Equal(0, bShowHide.ImageIndex);
            }
        }
    }
}
