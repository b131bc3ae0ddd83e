using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    /// <summary>
    /// The main form behind the registration check, on a fresh test database and a throw-away
    /// folder. Its constructor is not run: the fields it sets after the check are set here as it
    /// sets them (options, strings, configurations, this PC's workstation, the login list).
    /// Protection stays null: no dongle or licence server is asked, and tSD, which asks it, is
    /// not started (the form is not shown).
    /// Usage, in a class marked [Collection("MainForm")] (main-form tests answer dialogs, so they
    /// run alone):
    ///   using (MainForm m = new MainForm())
    ///   {
    ///       m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);  // stored and listed at login
    ///       Assert.True(m.Login("ann", "Secret#1"));  // cbUser, tbPassword, then bEnter_Click
    ///       m.Get&lt;ListView&gt;("lvUsers");              // any field by name (Set to write one)
    ///       m.Call("FillUsers");                      // any method by name
    ///       MainForm.Select(m.Get&lt;ListView&gt;("lvUsers"), "ann");
    ///       MainForm.Answer(f => { MainForm.Find&lt;TextBox&gt;(f, "tbFirstName").Text = "Anna"; MainForm.Press(f, "bOk"); });
    ///       m.Click("bUEdit");                        // bUEdit_Click(null, EventArgs.Empty)
    ///       MainForm.Answer(box => box.DialogResult = DialogResult.Yes, next => ...);
    ///   }
    /// Answer(first, second, ...) is set up before the call that opens the first dialog and
    /// answers the modal forms in the order they open, one opened by another's button included.
    /// A MessageBox is one too (under Mono an internal Form: set its DialogResult). A handler
    /// that calls Application.Exit leaves a quit message that would end the next dialog at once:
    /// Call drains it. Dispose stops the idle timer and the clock sync, drops unused answers,
    /// disposes the form and drops the database and the folder.
    /// </summary>
    public sealed class MainForm : IDisposable
    {
        public readonly TestDb Db = new TestDb();
        public readonly TSLog21Main Form;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "tslog21-main-" + Path.GetRandomFileName());
        public Database Data => Db.Data;

        public MainForm()
        {
            Form = (TSLog21Main)FormatterServices.GetUninitializedObject(typeof(TSLog21Main));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(Form, null);

            Zalnotec.CommonApplicationData cad = (Zalnotec.CommonApplicationData)FormatterServices.GetUninitializedObject(typeof(Zalnotec.CommonApplicationData));
            typeof(Zalnotec.CommonApplicationData).GetField("path", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cad, Folder);
            Directory.CreateDirectory(Folder);
            OptionsData options = new OptionsData(cad);
            options.DatabasePassword = TestDb.Password;
            options.RalroTorCoreUpdaterLastVersion = Form.ProductVersion;
            options.Changes.Clear();
            if (!Directory.Exists(options.DatabaseLocalPath)) options.DatabaseLocalPath = Path.Combine(Folder, "Data");
            Set("args", new string[0]);
            Set("commonApplicationData", cad);
            Set("optionsData", options);
            Set("LastCheck", DateTime.MinValue);
            Set("locRM", new ResourceManager("TSLog21.Strings", typeof(TSLog21Main).Assembly));
            Call("InitializeComponent");
            Get<Label>("lConnection").Text = string.Empty;
            TabControl tcMain = Get<TabControl>("tcMain");
            while (tcMain.TabPages.Count > 1)
                tcMain.TabPages.RemoveAt(1);
            Set("data", Data);

            CONFIGURATION_SETTINGS_TSLOG21 tslog21 = new CONFIGURATION_SETTINGS_TSLOG21(DateTime.Now);
            Data.Insert(new CONFIGURATION(CONFIGURATION.TYPE.application) { Data = tslog21.Data });
            CONFIGURATION config = Data.Configuration(CONFIGURATION.TYPE.application);
            Set("configurationTSLog21", tslog21 = CONFIGURATION_SETTINGS_TSLOG21.C4D(config.When, config.Data));
            if (!tslog21.Enableprofiles) Get<TabControl>("tcData").TabPages.Remove(Get<TabPage>("tpProfile"));
            Call("LoadTSLog21Setup");
            Data.Insert(new TRACE(TRACE.ACTION.START, "Program started."));

            WORKSTATION workstation = new WORKSTATION { Name = "INSTALL WORKSTATION", When = DateTime.Now, Type = WORKSTATION.TYPE.MONITORING_REMOTE_CLIENT, Enabled = true };
            Data.Insert(workstation);
            Data.workstation = workstation;
            Get<TextBox>("tbWorkstation").Text = workstation.Name;
            Get<TextBox>("tbSetupWorkstation").Text = workstation.Name;
            Get<TextBox>("tbSetupWorkstation").Tag = workstation;
            CONFIGURATION_SETTINGS_WORKSTATION settings = new CONFIGURATION_SETTINGS_WORKSTATION(DateTime.Now) { RootFolder = Folder };
            Data.Insert(new CONFIGURATION(CONFIGURATION.TYPE.application_for_workstation, workstation.Id) { Data = settings.Data });
            config = Data.Configuration(CONFIGURATION.TYPE.application_for_workstation, workstation.Id);
            Set("configurationWorkstation", CONFIGURATION_SETTINGS_WORKSTATION.C4D(config.When, config.Data));
            Call("LoadWorkstationSetup");
            Data.Insert(new PROFILE { Name = "INSTALL PROFILE" });
        }

        /// <summary>
        /// Stores an enabled user and lists the enabled users in cbUser, as the start does.
        /// </summary>
        public USER AddUser(string login, string password, USER.LEVEL level)
        {
            USER user = new USER { Login = login, FirstName = login, LastName = login, Level = level, Enabled = true, Expiry = DateTime.Now.AddDays(30), Password = USER.HashPassword(password) };
            Assert.True(Data.Insert(user));
            ListUsers();
            return user;
        }

        public void ListUsers()
        {
            ComboBox cbUser = Get<ComboBox>("cbUser");
            cbUser.Items.Clear();
            foreach (USER u in Data.Users.Where(u => u.Enabled))
                cbUser.Items.Add(u);
        }

        /// <summary>
        /// Logs in through bEnter_Click; true when the session opened.
        /// </summary>
        public bool Login(string login, string password)
        {
            Get<ComboBox>("cbUser").Text = login;
            Get<TextBox>("tbPassword").Text = password;
            Click("bEnter");
            return Data.user != null;
        }

        static FieldInfo Field(string name)
        {
            return typeof(TSLog21Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
        }

        public T Get<T>(string field) => (T)Field(field).GetValue(Form);

        public void Set(string field, object value) => Field(field).SetValue(Form, value);

        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(TSLog21Main).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            finally
            {
                // Takes the quit message Application.Exit leaves, which would end the next dialog.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Runs the handler name + "_Click" as a click does.
        /// </summary>
        public void Click(string control) => Call(control + "_Click", null, EventArgs.Empty);

        /// <summary>
        /// The traces whose text holds what.
        /// </summary>
        public TRACE[] Traces(TRACE.ACTION action, string what = "")
        {
            return Data.Items(typeof(TRACE)).Cast<TRACE>().Where(t => t.Action == action && t.What.Contains(what)).ToArray();
        }

        /// <summary>
        /// Selects the items of a list whose text is one of texts (under Mono a list view keeps a
        /// selection only once it has its window).
        /// </summary>
        public static void Select(ListView list, params string[] texts)
        {
            list.Handle.ToString();
            foreach (ListViewItem item in list.Items)
                item.Selected = texts.Contains(item.Text);
        }

        /// <summary>
        /// A control of a dialog (or of the form) by name.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        /// <summary>
        /// Clicks a dialog's button by name.
        /// </summary>
        public static void Press(Form dialog, string button) => Find<Button>(dialog, button).PerformClick();

        /// <summary>
        /// The rows of a table that match where, deleted ones included.
        /// </summary>
        public long Count(string table, string where)
        {
            using (MySql.Data.MySqlClient.MySqlConnection c = new MySql.Data.MySqlClient.MySqlConnection(Db.ConnectionString))
            {
                c.Open();
                return (long)new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(*) FROM `" + table + "` WHERE " + where, c).ExecuteScalar();
            }
        }

        static readonly List<System.Windows.Forms.Timer> pending = new List<System.Windows.Forms.Timer>();

        /// <summary>
        /// Answers the next modal forms opened on this thread, in the order they open (one opened
        /// by another's button included): each answer gets its form once it is shown.
        /// </summary>
        public static void Answer(params Action<Form>[] answers)
        {
            if (answers.Length == 0) return;
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.InvokeRequired && !before.Contains(f));
                if (dialog == null) return;
                pending.Remove(timer);
                timer.Dispose();
                Answer(answers.Skip(1).ToArray());
                answers[0](dialog);
            };
            pending.Add(timer);
            timer.Start();
        }

        public void Dispose()
        {
            // Answers a failed test left unused would answer the next test's dialogs.
            pending.ForEach(t => t.Dispose());
            pending.Clear();
            FieldInfo idle = Field("IdleTimer");
            ((System.Windows.Forms.Timer)idle.GetValue(null))?.Dispose();
            idle.SetValue(null, null);
            Call("gatewayTimeSyncHalt");
            Form.Dispose();
            Db.Dispose();
            try { Directory.Delete(Folder, true); }
            catch (Exception) { }
        }
    }

    [CollectionDefinition("MainForm", DisableParallelization = true)]
    public class MainFormCollection
    {
    }
}
