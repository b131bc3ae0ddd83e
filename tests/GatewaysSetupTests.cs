using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using LoRaNode;
using TSLog21Data;
using Xunit;
using AssemblyBuilder = System.Reflection.Emit.AssemblyBuilder;
using AssemblyBuilderAccess = System.Reflection.Emit.AssemblyBuilderAccess;
using CustomAttributeBuilder = System.Reflection.Emit.CustomAttributeBuilder;

namespace TSLog21.Tests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel. The tests of this collection all drive
    /// a MainForm.
    /// </summary>
    [Collection("MainForm")]
    public class GatewaysSetupTests
    {
        /// <summary>
        /// The caller owns the returned form and must dispose it.
        /// </summary>
        static MainForm LoggedIn()
        {
            MainForm m = new MainForm();
            m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
            Assert.True(m.Login("ann", "Secret#1"));
            return m;
        }

        // Runs a handler of a control of the main form as a click does; takes the quit message
        // Application.Exit leaves.
        static void Click(Control control, string button)
        {
            try
            {
                // The handler is found by name, "<button>_Click", and is called with a null
                // sender. Handlers that use the sender cannot be run this way.
                control.GetType().GetMethod(button + "_Click", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(control, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                // This rethrows the handler's own exception with its stack, so an assertion inside
                // it reports as itself.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            finally
            {
                Application.DoEvents();
            }
        }

        static string Error(Control owner, string control)
        {
            // Reads the control's private epError and the error set on the first control found by
            // that name at any depth.
            ErrorProvider epError = (ErrorProvider)owner.GetType().GetField("epError", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
            return epError.GetError(owner.Controls.Find(control, true)[0]);
        }

        // Answers a file dialog (under Mono a form of its own) with path. It goes to the folder
        // first, as a full path typed in Mono's virtual Desktop folder is refused.
        public static void AnswerFile(string path, string button, Action<string> proposed = null)
        {
            MainForm.Answer(f =>
            {
                // The name box is the one combo box that can be typed into.
                ComboBox name = f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                Button ok = f.Controls.OfType<Button>().First(b => b.Text == button);
                // The dialog's proposed name is read before the folder step overwrites it.
                proposed?.Invoke(name.Text);
                StopThumbnails(f);
                name.Text = Path.GetDirectoryName(path);
                ok.PerformClick();
                // The folder just entered may have started a thumbnail thread of its own.
                StopThumbnails(f);
                name.Text = Path.GetFileName(path);
                ok.PerformClick();
            });
        }

        // Mono's file dialog draws thumbnails of a folder's images on a thread that holds a lock
        // while it waits for the window; leaving the folder waits for that lock. The thread is
        // told to stop, and its last thumbnail is drawn, before the dialog leaves the folder.
        static void StopThumbnails(Form dialog)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            ListView view = dialog.Controls.OfType<ListView>().First();
            object creator = view.GetType().GetField("thumbCreator", flags).GetValue(view);
            // A null creator means no thumbnails are being drawn, so there is nothing to wait for.
            if (creator == null) return;
            creator.GetType().GetField("stopped", flags).SetValue(creator, true);
            object busy = creator.GetType().GetField("lockobject", flags).GetValue(creator);
            // The lock has to be found free three checks in a row. Finding it held resets the
            // count, so a thumbnail begun between two checks is not missed.
            for (int free = 0; free < 3; )
            {
                // Pumps messages so the window the thread waits on can answer it.
                Application.DoEvents();
                Thread.Sleep(10);
                if (Monitor.TryEnter(busy))
                {
                    Monitor.Exit(busy);
                    free++;
                }
                else free = 0;
            }
        }

        /// <summary>
        /// The search is depth-first in control order. The indexes the tests use depend on that
        /// order.
        /// </summary>
        static List<TextBox> TextBoxes(Control parent)
        {
            List<TextBox> boxes = new List<TextBox>();
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox) boxes.Add((TextBox)c);
                boxes.AddRange(TextBoxes(c));
            }
            return boxes;
        }

        [Fact]
        public void GatewaysOfBothKindsAreAddedEditedMarkedWhenTamperedAndDeleted()
        {
            using (MainForm m = LoggedIn())
            {
                ListView list = m.Get<ListView>("lvGateways");
                MainForm.Answer(f =>
                {
                    // Pressing Ok with an empty name must leave the dialog open.
                    MainForm.Press(f, "Ok");
                    Assert.True(f.Visible);
                    TextBoxes(f)[0].Text = "EAPL-1";
                    MainForm.Press(f, "Ok");
                });
                m.Click("bGatewayAddEAPL");
                Assert.Single(m.Traces(TRACE.ACTION.INSERT, "Added gateway eapl EAPL-1"));

                MainForm.Answer(f =>
                {
                    List<TextBox> boxes = TextBoxes(f);
                    boxes[0].Text = "LGW-1";
                    boxes[1].Text = "gateway";
                    MainForm.Press(f, "Ok");
                    Assert.True(f.Visible);
                    boxes[1].Text = "127.0.0.1";
                    boxes[2].Text = "pw";
                    MainForm.Press(f, "Ok");
                });
                m.Click("bGatewayAddLora");
                Assert.Single(m.Traces(TRACE.ACTION.INSERT, "Added gateway lora LGW-1"));
                Assert.Equal(new[] { "EAPL-1 EAPL", "LGW-1 LORA" }, list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));

                MainForm.Select(list, "LGW-1");
                MainForm.Answer(f =>
                {
                    Assert.Equal("127.0.0.1", TextBoxes(f)[1].Text);
                    TextBoxes(f)[1].Text = "127.0.0.2";
                    MainForm.Press(f, "Ok");
                });
                m.Click("bGatewayEdit");
                // An edit is traced field by field, with the value before and after.
                TRACE changed = m.Traces(TRACE.ACTION.UPDATE, "IP address").Single();
                Assert.Equal("127.0.0.1", changed.Before);
                Assert.Equal("127.0.0.2", changed.After);
                GATEWAY lora = m.Data.Items(typeof(GATEWAY)).Cast<GATEWAY>().Single(g => g.Name == "LGW-1");
                Assert.Equal("127.0.0.2", new LORAGW_CONFIGURATION(lora.Data).IPAddress);
                Assert.Equal("pw", new LORAGW_CONFIGURATION(lora.Data).Password);

                // The rename bypasses the program, so the row fails its hash and the list marks it
                // with a trailing star. The untouched row is shown unmarked.
                m.Db.Sql("UPDATE `GATEWAY` SET `Name` = 'EAPL-X' WHERE `Name` = 'EAPL-1'");
                m.Call("FillGateways");
                Assert.Equal(new[] { "EAPL-X*", "LGW-1" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

                MainForm.Select(list, "LGW-1");
                // Yes confirms the deletion.
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bGatewayDelete");
                Assert.Equal(new[] { "EAPL-X*" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Single(m.Traces(TRACE.ACTION.DELETE, "Gateway LGW-1 deleted."));
            }
        }

        [Fact]
        public void TheBackupTabBacksUpToTheOptionsFolderAndAConfirmedRestoreEndsTheProgram()
        {
            using (MainForm m = LoggedIn())
            {
                ucBackup backup = m.Get<ucBackup>("ucBackup1");
                ucRestore restore = m.Get<ucRestore>("ucRestore1");
                string folder = m.Get<OptionsData>("optionsData").BackupPath;
                Assert.Equal(folder, backup.tbBackup.Text);
                // A folder that does not exist is refused with an error on the box, and nothing is
                // written.
                backup.tbBackup.Text = Path.Combine(m.Folder, "none", "x");
                Click(backup, "bBackup");
                Assert.NotEqual("", Error(backup, "tbBackup"));
                backup.tbBackup.Text = folder;
                MainForm.Answer(done => done.DialogResult = DialogResult.OK);
                Click(backup, "bBackup");
                string file = Directory.GetFiles(folder, "*.sql").Single();

                // No file, then No: nothing restored.
                Assert.True(m.Data.Insert(new GATEWAY { Name = "GW" }));
                restore.tbRestoreSQL.Text = file + ".missing";
                Click(restore, "bRestore");
                Assert.NotEqual("", Error(restore, "tbRestoreSQL"));
                restore.tbRestoreSQL.Text = file;
                MainForm.Answer(warning => warning.DialogResult = DialogResult.No);
                Click(restore, "bRestore");
                Assert.Single(m.Data.Items(typeof(GATEWAY)));

                // This form stands for the program's other windows, which a confirmed restore must
                // close or hide.
                Form open = new Form();
                open.Show();
                MainForm.Answer(warning =>
                {
                    // Each handler registers the answer to the next dialog before it closes its
                    // own. The chain runs from the warning to the typed confirmation and then to
                    // the done message.
                    MainForm.Answer(confirmation =>
                    {
                        MainForm.Answer(done => done.DialogResult = DialogResult.OK);
                        // Ok stays disabled until the localized confirmation text is typed
                        // exactly.
                        Assert.False(MainForm.Find<Button>(confirmation, "bOk").Enabled);
                        MainForm.Find<TextBox>(confirmation, "tbConfirmationText").Text = m.Get<ResourceManager>("locRM").GetString("cacRESTORE_DATABASE");
                        MainForm.Press(confirmation, "bOk");
                    });
                    warning.DialogResult = DialogResult.Yes;
                });
                Click(restore, "bRestore");
                Assert.Empty(m.Data.Items(typeof(GATEWAY)));
                Assert.True(open.IsDisposed || !open.Visible);
            }
        }

        [Fact]
        public void TheBackupTabShowsTheMysqldumpCommandForTheChosenFileWithoutRunningIt()
        {
            using (MainForm m = LoggedIn())
            {
                string file = Path.Combine(m.Get<OptionsData>("optionsData").BackupPath, "dump.sql");
                // The proposed name is "TSLog21_" followed by the year, an underscore, the month
                // and day, and ".sql".
                AnswerFile(file, "Save", proposed => Assert.Equal("TSLog21_" + DateTime.Now.ToString("yyyy_MMdd") + ".sql", proposed));
                m.Click("bBuildBackupString");
                string command = m.Get<TextBox>("tbBuildBackupCommand").Text;
                Assert.EndsWith("mysqldump.exe\" -h \"127.0.0.1\" -P 3306 -u \"tslog21\" -p\"tslog21\" --add-drop-database --add-drop-table --dump-date --tz-utc -B \"TSLog21\" > \"" + file + "\"", command);
                Assert.False(File.Exists(file));
            }
        }

        [Fact]
        public void TheLicencesTabShowsTheStoredLicenceAndAWrongCodeStoresNothing()
        {
            using (MainForm m = LoggedIn())
            {
                // A row that no code made: it passes no check.
                m.Db.Sql("INSERT INTO `LICENSE` (`Hash`, `MAC`, `Count`, `When`, `Expiry`) VALUES ('not a code', '00:11:22:33:44:55', 3, NOW(), '2000-01-01')");
                m.Call("LoadTSLog21Setup");
                ListBox list = m.Get<ListBox>("lbLicenses");
                list.SelectedIndex = 0;
                Control shown = m.Get<Control>("ucLicense1");
                Assert.Equal("00:11:22:33:44:55", MainForm.Find<TextBox>(shown, "tbGateway").Text);
                Assert.Equal("3", MainForm.Find<TextBox>(shown, "tbUsers").Text);
                Assert.Equal("", MainForm.Find<TextBox>(shown, "tbExpiry").Text);
                Assert.Equal("not a code", MainForm.Find<TextBox>(shown, "tbKey").Text);

                string refused = null;
                MainForm.Answer(f =>
                {
                    MainForm.Find<NumericUpDown>(f, "nudUsers").Value = 5;
                    // An invalid code is refused with a message, and the dialog stays open until
                    // Cancel. The stored licence stays as it was.
                    MainForm.Find<TextBox>(f, "tbCode").Text = "ABCDEF";
                    MainForm.Answer(message =>
                    {
                        // Mono's message box keeps its text in a field of its own.
                        refused = (string)message.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(message);
                        message.DialogResult = DialogResult.OK;
                    });
                    MainForm.Press(f, "bSet");
                    Assert.True(f.Visible);
                    MainForm.Press(f, "bCancel");
                });
                m.Click("bLicenceUpgrade");
                Assert.Equal("CODE NOT VALID", refused);
                Assert.Equal(1, m.Data.Items(typeof(LICENSE)).Count);
                LICENSE listed = (LICENSE)list.Items.Cast<object>().Single();
                Assert.Equal(new object[] { 3, "not a code" }, new object[] { listed.Count, listed.Hash });
                Assert.False(Library.Licence.running);
            }
        }

        // RalroTorCore.zip beside the program, holding a RalroTorCore.exe of that file version.
        static void Core(string zip, string version)
        {
            // The assembly is given a file version and a version-info resource so that the exe
            // reports that version.
            string folder = Path.Combine(Path.GetTempPath(), "tslog21-core-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            AssemblyBuilder core = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("RalroTorCore"), AssemblyBuilderAccess.Save, folder);
            core.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyFileVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { version }));
            core.DefineVersionInfoResource();
            core.DefineDynamicModule("RalroTorCore.exe", "RalroTorCore.exe");
            core.Save("RalroTorCore.exe");
            // ZipFile.CreateFromDirectory throws if the zip already exists.
            File.Delete(zip);
            ZipFile.CreateFromDirectory(folder, zip);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AtLoginANewerGatewayCoreIsOfferedAndItsUploadShowsWhyTheGatewayCannotBeReached()
        {
            string zip = Path.Combine(Path.GetDirectoryName(typeof(TSLog21Main).Assembly.Location), "RalroTorCore.zip");
            using (MainForm m = new MainForm())
            {
                try
                {
                    Core(zip, "1.2.0.0");
                    // The gateway's version is older than the core's, so logging in offers the
                    // updater.
                    Assert.True(m.Data.Insert(new GATEWAY { Name = "GW", Type = GATEWAY.TYPE.LORA, Version = "1.1.0.0" }));
                    OptionsData options = m.Get<OptionsData>("optionsData");
                    options.RalroTorCoreUpdaterLastVersion = "";
                    options.LicenceServerAddress = "127.0.0.1";
                    m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
                    string error = null;
                    MainForm.Answer(f =>
                    {
                        Assert.IsType<RalroTorUpdater>(f);
                        Label result = MainForm.Find<Label>(f, "lResult");
                        // Pressing without a user and password shows no result at all.
                        MainForm.Press(f, "bUpdate");
                        Assert.False(result.Visible);
                        MainForm.Find<TextBox>(f, "tbUser").Text = "pi";
                        MainForm.Find<TextBox>(f, "tbPassword").Text = "secret";
                        // With credentials the upload is attempted. It fails, and the reason is
                        // shown in red.
                        MainForm.Press(f, "bUpdate");
                        Assert.True(result.Visible);
                        Assert.Equal(Color.Red, result.ForeColor);
                        error = result.Text;
                        MainForm.Press(f, "bCancel");
                    });
                    Assert.True(m.Login("ann", "Secret#1"));
                    Assert.NotEmpty(error);
                    // The core is unpacked beside the program even though the upload failed. No
                    // GATEWAY_UPDATE trace is written.
                    Assert.True(File.Exists(Path.Combine(m.Folder, "RalroTorCore", "RalroTorCore.exe")));
                    Assert.Empty(m.Traces(TRACE.ACTION.GATEWAY_UPDATE));
                    Assert.Equal("", options.RalroTorCoreUpdaterLastVersion);

                    // The same version is not offered.
                    Core(zip, "1.1.0.0");
                    Assert.False(new RalroTorUpdater("127.0.0.1", m.Data, Path.Combine(m.Folder, "RalroTorCore")).CheckIfUpdateIsNeeded());
                }
                finally
                {
                    // The zip sits beside the program, so it must be removed or other tests would
                    // be offered the update.
                    File.Delete(zip);
                }
            }
        }
    }
}
