using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using AlreDex;
using SECURITY;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    [Collection("MainForm")]
    public class StartTests
    {
        static ResourceManager Strings()
        {
            // The confirmation dialogs expect their text to match strings from this resource set.
            return new ResourceManager("TSLog21.Strings", typeof(TSLog21Main).Assembly);
        }

        [Fact]
        public void AsAUserStartsItTheRegistrationIsRefusedAndTheProgramEndsCleanly()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tslog21-start-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // The start writes its options and settings under the maker's folders: those it makes go again.
            string[] made = new[] { Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolder.LocalApplicationData }
                .Select(f => Path.Combine(Environment.GetFolderPath(f), "Zalnotec")).Where(d => !Directory.Exists(d)).ToArray();
            // The built program runs under mono as its own process. The assembly path is quoted in
            // case it holds spaces.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(TSLog21Main).Assembly.CodeBase).LocalPath + "\"")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process program = Process.Start(start))
            {
                // Both streams are joined so that the failure message shows everything the program
                // printed.
                string output = program.StandardOutput.ReadToEnd() + program.StandardError.ReadToEnd();
                // The program gets 60 s to end on its own.
                Assert.True(program.WaitForExit(60000));
                Assert.True(program.ExitCode == 0, output);
                // Mono's X11 layer may warn (e.g. "Could not set X locale modifiers"); no exception.
                Assert.DoesNotContain("Exception", output);
            }
            Directory.Delete(folder, true);
            foreach (string d in made)
                if (Directory.Exists(d)) Directory.Delete(d, true);
        }

        [Fact]
        public void DatabaseManagerTestsTheServerCreatesTheDatabaseOnceConfirmedAndFindsTheLicenceServer()
        {
            // The dialog names the program's own database (TSLog21, a fixed name): what is there is
            // put back afterwards; the test starts without it, as on a fresh server.
            string tslog21 = DatabaseMySql.BuildConnectionString("LOCAL", TestDb.Server, TestDb.Port, TestDb.User, TestDb.Password);
            string saved = Path.GetTempFileName();
            bool existed;
            using (Database before = new DatabaseMySql(tslog21))
            {
                existed = before.Connect();
                // The database is backed up before it is dropped, so the finally block can put it
                // back.
                if (existed) before.Backup(saved, null);
            }

            using (TestDb licences = new TestDb())
            {
                licences.Sql("DROP DATABASE IF EXISTS `TSLog21`");
                ushort port = LicenceServerTests.FreePort();
                Database serverData = licences.Data.Clone();
                // The licence server runs on a background thread so it cannot keep the test
                // process alive.
                new Thread(() => new LICENSE_SERVER(serverData, port)) { IsBackground = true }.Start();
                // This waits up to 10 s for a licence row, then 500 ms more. Whether one appears
                // decides the colour expected from the licence test.
                for (int i = 0; i < 100 && licences.Data.Items(typeof(LICENSE)).Count == 0; i++)
                    Thread.Sleep(100);
                Thread.Sleep(500);
                bool licensed = licences.Data.Items(typeof(LICENSE)).Count > 0;

                OptionsData options = new OptionsData { LicenseServerPort = port };
                // The port set above is not counted as a change.
                options.Changes.Clear();
                DatabaseManager manager = new DatabaseManager(Strings(), options);
                try
                {
                    MainForm.Answer(f =>
                    {
                        Button bTestConnection = MainForm.Find<Button>(f, "bTestConnection");
                        ListBox lbProcess = MainForm.Find<ListBox>(f, "lbProcess");
                        Assert.True(DatabaseManager.Running);
                        MainForm.Find<TextBox>(f, "tbMySqlPassword").Text = "wrong";
                        MainForm.Press(f, "bTestConnection");
                        Assert.Equal(Color.Red, bTestConnection.BackColor);
                        Assert.Contains("Access denied", (string)lbProcess.Items[lbProcess.Items.Count - 1]);
                        MainForm.Find<TextBox>(f, "tbMySqlPassword").Text = TestDb.Password;
                        MainForm.Press(f, "bTestConnection");
                        Assert.Equal(Color.Green, bTestConnection.BackColor);

                        // The warning is answered Yes. In the confirmation, Ok stays disabled
                        // until the typed text matches the resource string.
                        MainForm.Answer(warning => warning.DialogResult = DialogResult.Yes, confirmation =>
                        {
                            Assert.False(MainForm.Find<Button>(confirmation, "bOk").Enabled);
                            MainForm.Find<TextBox>(confirmation, "tbConfirmationText").Text = Strings().GetString("cacCREATE_DATABASE");
                            MainForm.Press(confirmation, "bOk");
                        });
                        MainForm.Press(f, "bExecute");
                        Assert.Equal(Color.Green, MainForm.Find<Button>(f, "bExecute").BackColor);
                        MainForm.Press(f, "bTestDatabase");
                        // A freshly created database has no workstations.
                        Assert.Equal("No workstations found", lbProcess.Items[lbProcess.Items.Count - 1]);

                        MainForm.Find<TextBox>(f, "tbLicenceAddress").Text = "127.0.0.1";
                        MainForm.Press(f, "bTestLicence");
                        Assert.Equal(licensed ? Color.Green : Color.Red, MainForm.Find<Button>(f, "bTestLicence").BackColor);
                        MainForm.Press(f, "bOk");
                    });
                    Assert.Equal(DialogResult.OK, manager.ShowDialog());
                    Assert.False(DatabaseManager.Running);
                    Assert.Equal(TestDb.Password, options.DatabasePassword);
                    Assert.Equal("127.0.0.1", options.LicenceServerAddress);
                    using (Database created = new DatabaseMySql(tslog21))
                    {
                        Assert.True(created.Connect());
                        Assert.Empty(created.Workstations);
                    }
                }
                finally
                {
                    // The earlier database is restored if there was one; otherwise the one created
                    // here is dropped.
                    if (existed)
                        using (Database after = new DatabaseMySql(tslog21))
                            after.Restore(saved, null);
                    else
                        licences.Sql("DROP DATABASE IF EXISTS `TSLog21`");
                    File.Delete(saved);
                }
            }
        }

        [Fact]
        public void BackupRestoreBacksUpThenRestoresAndEndsTheProgram()
        {
            using (MainForm m = new MainForm())
            {
                m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
                OptionsData options = m.Get<OptionsData>("optionsData");
                BackupRestore dialog = new BackupRestore(m.Get<ResourceManager>("locRM"), m.Data, options);
                MainForm.Answer(f =>
                {
                    // This answers the message shown once the backup is done.
                    MainForm.Answer(done => done.DialogResult = DialogResult.OK);
                    MainForm.Press(f, "bBackup");
                    // The backup must have written exactly one .sql file.
                    string backup = Directory.GetFiles(options.BackupPath, "*.sql").Single();

                    // The users are deleted so the restore can be seen bringing "ann" back.
                    m.Db.Sql("DELETE FROM `USER`");
                    MainForm.Find<TextBox>(f, "tbRestoreSQL").Text = backup;
                    MainForm.Answer(warning => warning.DialogResult = DialogResult.Yes, confirmation =>
                    {
                        MainForm.Find<TextBox>(confirmation, "tbConfirmationText").Text = Strings().GetString("cacRESTORE_DATABASE");
                        MainForm.Press(confirmation, "bOk");
                    }, done => done.DialogResult = DialogResult.OK);
                    MainForm.Press(f, "bRestore");
                });
                dialog.ShowDialog();
                // Pending messages are handled, so the dialog's closing after the restore takes
                // effect.
                Application.DoEvents();
                Assert.True(dialog.IsDisposed || !dialog.Visible);
                Assert.Equal(new[] { "ann" }, m.Data.Users.Select(u => u.Login));
            }
        }
    }
}
