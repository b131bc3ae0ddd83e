using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, so the MainForm tests run one at a
    /// time.
    /// </summary>
    [Collection("MainForm")]
    public class AdministrationTests
    {
        /// <summary>
        /// A form with an administrator logged in. A failed login fails the test here rather than
        /// later in a confusing place.
        /// </summary>
        static MainForm LoggedIn()
        {
            MainForm m = new MainForm();
            m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
            Assert.True(m.Login("ann", "Secret#1"));
            return m;
        }

        [Fact]
        public void WorkstationsAreAddedEditedAndDeletedButNotTheCurrentOne()
        {
            using (MainForm m = LoggedIn())
            {
                ListView list = m.Get<ListView>("lvWorkstations");
                // The answer is given ahead of the click that opens the dialog.
                MainForm.Answer(f =>
                {
                    // This name differs only in case from the existing INSTALL WORKSTATION, so OK
                    // is refused and the dialog stays open for a second name.
                    MainForm.Find<TextBox>(f, "tbName").Text = "install WORKSTATION";
                    MainForm.Press(f, "bOk");
                    Assert.True(f.Visible);
                    MainForm.Find<TextBox>(f, "tbName").Text = "PC2";
                    MainForm.Press(f, "bOk");
                });
                m.Click("bWAdd");
                // Only two rows are listed, so the refused name added no row.
                Assert.Equal(new[] { "INSTALL WORKSTATION", "PC2" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Single(m.Traces(TRACE.ACTION.INSERTED, "Added workstation PC2"));

                // Changed behind the program's back: marked, and the edit traces it.
                m.Db.Sql("UPDATE `WORKSTATION` SET `Description` = 'x' WHERE `Name` = 'PC2'");
                m.Call("FillWorkstation");
                // The trailing asterisk is how the list marks a row changed outside the program.
                MainForm.Select(list, "PC2*");
                MainForm.Answer(f =>
                {
                    MainForm.Find<CheckBox>(f, "cEnabled").Checked = false;
                    MainForm.Press(f, "bOk");
                });
                m.Click("bWEdit");
                // One edit of a marked row gives two traces: the outside change and the edit
                // itself.
                Assert.Single(m.Traces(TRACE.ACTION.HACKED, "PC2"));
                Assert.Single(m.Traces(TRACE.ACTION.MODIFIED, "PC2"));
                WORKSTATION pc2 = m.Data.Workstations.Single(w => w.Name == "PC2");
                Assert.False(pc2.Enabled);
                // After the edit the row checks valid again against the latest version.
                Assert.True(pc2.IsValid(VERSION.Last()));

                // INSTALL WORKSTATION is the current one: deleting it is refused with a message,
                // and the count stays at 2.
                MainForm.Select(list, "INSTALL WORKSTATION");
                MainForm.Answer(f => f.DialogResult = DialogResult.OK);
                m.Click("bWDelete");
                Assert.Equal(2, m.Data.Workstations.Count);

                // Never used: gone; used: only marked deleted.
                MainForm.Select(list, "PC2");
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bWDelete");
                Assert.Equal(0, m.Count("WORKSTATION", "`Name` = 'PC2'"));
                // A workstation with Last set counts as used, so it is only marked deleted.
                Assert.True(m.Data.Insert(new WORKSTATION { Name = "PC3", Last = DateTime.Now, Enabled = true }));
                m.Call("FillWorkstation");
                MainForm.Select(list, "PC3");
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bWDelete");
                Assert.Equal(1, m.Count("WORKSTATION", "`Name` = 'PC3' AND `Deleted` = 1"));
                // One DELETED trace each for PC2 and PC3.
                Assert.Equal(2, m.Traces(TRACE.ACTION.DELETED, "Workstation").Length);
            }
        }

        [Fact]
        public void ThisPcBecomesTheChosenWorkstationWithItsOwnSettings()
        {
            using (MainForm m = LoggedIn())
            {
                Assert.True(m.Data.Insert(new WORKSTATION { Name = "PC2", Enabled = true }));
                // This path must be replaced by the chosen workstation's own settings, as the
                // m.Folder check below shows.
                m.Get<TextBox>("tbSDPath").Text = Path.Combine(m.Folder, "PC1");
                MainForm.Answer(f =>
                {
                    ListBox lbWorkstations = MainForm.Find<ListBox>(f, "lbWorkstations");
                    // The dialog starts on the current workstation.
                    Assert.Equal("INSTALL WORKSTATION", lbWorkstations.SelectedItem.ToString());
                    lbWorkstations.SelectedItem = lbWorkstations.Items.Cast<WORKSTATION>().Single(w => w.Name == "PC2");
                    MainForm.Press(f, "bOk");
                });
                m.Click("bSetupWorkstation");

                Assert.Equal("PC2", m.Data.workstation.Name);
                Assert.Equal("PC2", m.Get<TextBox>("tbWorkstation").Text);
                Assert.NotNull(m.Data.Configuration(CONFIGURATION.TYPE.WORKSTATION, m.Data.workstation.Id));
                Assert.Single(m.Traces(TRACE.ACTION.CONFIGURATION, "Configuration changed"));
                // The choice is also written to the options file in the folder, so it outlasts the
                // session.
                Assert.Equal("PC2", OptionsData.Load(m.Folder).Workstation);
                // Its own settings are on the page and its configuration is traced; the dialog starts from it.
                Assert.Equal(m.Folder, m.Get<TextBox>("tbSDPath").Text);
                Assert.Single(m.Traces(TRACE.ACTION.INSERTED, "Added CONFIGURATION_SETTINGS_WORKSTATION"));
                // The tag holds the same WORKSTATION instance, not a copy.
                Assert.Same(m.Data.workstation, m.Get<TextBox>("tbSetupWorkstation").Tag);
            }
        }

        [Fact]
        public void UsersAreAddedWithAPasswordLimitedToSensorsAndDeletedButNotOneself()
        {
            using (MainForm m = LoggedIn())
            {
                BRANCH branch = new BRANCH { Name = "Lab" };
                Assert.True(m.Data.Insert(branch));
                Assert.True(m.Data.Insert(new FRIDGE { Name = "Fridge 1", BId = branch.Id }));
                Assert.True(m.Data.Insert(new FRIDGE { Name = "Fridge 2", BId = branch.Id }));
                ListView list = m.Get<ListView>("lvUsers");
                // Ticks cLimited, then adds the first available fridge through the nested dialog.
                // The nested answer is given before bAdd opens that dialog.
                Action<Form> limitToFirst = f =>
                {
                    MainForm.Find<CheckBox>(f, "cLimited").Checked = true;
                    MainForm.Answer(p =>
                    {
                        MainForm.Find<ListBox>(p, "lbAvailable").SelectedIndex = 0;
                        MainForm.Press(p, "bOk");
                    });
                    MainForm.Press(f, "bAdd");
                };

                MainForm.Answer(f =>
                {
                    MainForm.Find<TextBox>(f, "tbLogin").Text = "cid";
                    MainForm.Find<TextBox>(f, "tbFirstName").Text = "Cid";
                    MainForm.Find<TextBox>(f, "tbLastName").Text = "Campeador";
                    // Index 3 of the level list gives USER.LEVEL.WRITER, as asserted below.
                    MainForm.Find<ComboBox>(f, "cbLevel").SelectedIndex = 3;
                    MainForm.Answer(p =>
                    {
                        MainForm.Find<TextBox>(p, "tbPassword1").Text = "Valencia#1";
                        MainForm.Find<TextBox>(p, "tbPassword2").Text = "Valencia#1";
                        MainForm.Press(p, "bOk");
                    });
                    MainForm.Press(f, "bPassword");
                    limitToFirst(f);
                    MainForm.Press(f, "bOk");
                });
                m.Click("bUAdd");
                USER cid = m.Data.Users.Single(u => u.Login == "cid");
                Assert.Equal(USER.LEVEL.WRITER, cid.Level);
                Assert.True(cid.CheckPassword("Valencia#1"));
                Assert.Single(m.Traces(TRACE.ACTION.INSERTED, "cid"));
                // Only Fridge 1 is permitted.
                Assert.Equal(new[] { "Fridge 1" }, m.Data.Permissions(cid).Select(p => p.Fridge));

                MainForm.Select(list, "cid");
                MainForm.Answer(f =>
                {
                    MainForm.Find<TextBox>(f, "tbFirstName").Text = "Rodrigo";
                    // Fridge 1 is already permitted, so the first available one is now Fridge 2.
                    limitToFirst(f);
                    // Fridge 1 swapped for Fridge 2: as many permissions as before.
                    MainForm.Find<ListBox>(f, "lbPermissions").SelectedItem = "Lab | Fridge 1";
                    MainForm.Press(f, "bRemove");
                    MainForm.Press(f, "bOk");
                });
                m.Click("bUEdit");
                cid = m.Data.Users.Single(u => u.Login == "cid");
                Assert.Equal("Rodrigo", cid.FirstName);
                Assert.Single(m.Traces(TRACE.ACTION.MODIFIED, "cid"));
                // Index 1 of the branch's fridges is checked as permitted and index 0 as not.
                Assert.True(cid.Permitted(m.Data.Permissions(cid), branch, m.Data.Fridges(branch, true)[1]));
                Assert.False(cid.Permitted(m.Data.Permissions(cid), branch, m.Data.Fridges(branch, true)[0]));
                // A fridge that was never stored is not permitted either.
                Assert.False(cid.Permitted(m.Data.Permissions(cid), branch, new FRIDGE { Name = "Fridge 3", BId = branch.Id }));

                // Deleting oneself only shows a message, answered with OK, and the user stays.
                bool told = false;
                MainForm.Select(list, "ann");
                MainForm.Answer(f => { told = true; f.DialogResult = DialogResult.OK; });
                m.Click("bUDelete");
                Assert.True(told);
                Assert.Contains(m.Data.Users, u => u.Login == "ann");

                MainForm.Select(list, "cid");
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bUDelete");
                Assert.DoesNotContain(m.Data.Users, u => u.Login == "cid");
                // A deleted user moves to DeletedUsers rather than vanishing.
                Assert.Contains(m.Data.DeletedUsers, u => u.Login == "cid");
                Assert.Equal(new[] { "ann" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }
    }
}
