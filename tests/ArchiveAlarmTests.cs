using System;
using System.Linq;
using System.Windows.Forms;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    [Collection("MainForm")]
    public class ArchiveAlarmTests
    {
        /// <summary>
        /// Selects the row of a list with this text (under Mono a list view keeps a selection only
        /// once it has its window).
        /// </summary>
        static void Pick(ListView list, string text)
        {
            list.Handle.ToString();
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Text == text;
        }

        static MainForm Admin()
        {
            MainForm m = new MainForm();
            m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
            Assert.True(m.Login("ann", "Secret#1"));
            return m;
        }

        [Fact]
        public void ProfilesAreAddedEditedAndDeletedOnlyWhenNoSensorUsesThem()
        {
            using (MainForm m = Admin())
            {
                ListView lvProfiles = m.Get<ListView>("lvProfiles");
                MainForm.Answer(f =>
                {
                    MainForm.Find<TextBox>(f, "tbName").Text = "install profile";
                    MainForm.Press(f, "bOk");
                    Assert.True(f.Visible);
                    MainForm.Find<TextBox>(f, "tbName").Text = "Cold";
                    MainForm.Find<TextBox>(f, "tbMin").Text = "3";
                    MainForm.Press(f, "bOk");
                });
                m.Click("bPAdd");
                PROFILE cold = m.Data.Profiles.Single(p => p.Name == "Cold");
                Assert.Equal(3, cold.Min);
                Assert.Single(m.Traces(TRACE.ACTION.INSERTED, "Added profile Cold"));

                Pick(lvProfiles, "Cold");
                MainForm.Answer(f => { MainForm.Find<TextBox>(f, "tbMax").Text = "6"; MainForm.Press(f, "bOk"); });
                m.Click("bPEdit");
                Assert.Equal(6, m.Data.Profiles.Single(p => p.Name == "Cold").Max);
                TRACE changed = m.Traces(TRACE.ACTION.MODIFIED, "Profile Cold changed.").Single();
                Assert.Equal(new[] { "Max was 8", "Max set to 6" }, new[] { changed.Before, changed.After });

                // A sensor on the profile keeps it; once hidden it no longer does.
                BRANCH b = new BRANCH { Name = "Lab" };
                Assert.True(m.Data.Insert(b));
                FRIDGE f1 = new FRIDGE { Name = "F1", BId = b.Id, PId = cold.Id };
                Assert.True(m.Data.Insert(f1));
                Pick(lvProfiles, "INSTALL PROFILE");
                Pick(lvProfiles, "Cold");
                Assert.False(m.Get<Button>("bPDelete").Enabled);
                f1.Deleted = true;
                Assert.True(m.Data.Update(f1));
                Pick(lvProfiles, "INSTALL PROFILE");
                Pick(lvProfiles, "Cold");
                Assert.True(m.Get<Button>("bPDelete").Enabled);
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bPDelete");
                Assert.Equal(new[] { "INSTALL PROFILE" }, lvProfiles.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Single(m.Traces(TRACE.ACTION.DELETED, "Profile Cold marked as deleted."));

                // A second profile of that name, deleted too, takes a free name.
                MainForm.Answer(f => { MainForm.Find<TextBox>(f, "tbName").Text = "Cold"; MainForm.Press(f, "bOk"); });
                m.Click("bPAdd");
                Pick(lvProfiles, "Cold");
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bPDelete");
                Assert.Single(m.Traces(TRACE.ACTION.DELETED, "Profile Cold (2) marked as deleted."));
            }
        }

        [Fact]
        public void GroupsAndSensorsAreAddedEditedAndHiddenAndASensorWithANodeComesBack()
        {
            using (MainForm m = Admin())
            {
                ListView lvBranches = m.Get<ListView>("lvBranches"), lvFridges = m.Get<ListView>("lvFridges");
                MainForm.Answer(f =>
                {
                    MainForm.Find<TextBox>(f, "tbName").Text = "Lab";
                    MainForm.Find<TextBox>(f, "tbReference").Text = "R1";
                    MainForm.Press(f, "bOk");
                });
                m.Click("bBAdd");
                Assert.Single(m.Traces(TRACE.ACTION.INSERTED, "Added Group Lab"));
                Pick(lvBranches, "Lab");
                MainForm.Answer(f => { MainForm.Find<TextBox>(f, "tbReference").Text = "R2"; MainForm.Press(f, "bOk"); });
                m.Click("bBEdit");
                BRANCH lab = m.Data.Branches.Single();
                Assert.Equal("R2", lab.Reference);
                Assert.Equal("Reference was R1", m.Traces(TRACE.ACTION.MODIFIED, "Group Lab changed.").Single().Before);

                Pick(lvBranches, "Lab");
                MainForm.Answer(f => { MainForm.Find<TextBox>(f, "tbName").Text = "F1"; MainForm.Press(f, "bOk"); });
                m.Click("bFAdd");
                FRIDGE f1 = m.Data.Fridges(lab, false).Single();
                Assert.Equal("F1", f1.Name);
                Assert.Single(m.Traces(TRACE.ACTION.INSERTED, "Added Sensor F1"));

                // Hiding detaches the sensor's node; the hidden list shows it.
                NODE node = new NODE(NODE.TYPE.LORA, "00000000000000A1", 1) { FId = f1.Id };
                Assert.True(m.Data.Insert(node));
                Pick(lvFridges, "F1");
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bFDelete");
                Assert.Empty(lvFridges.Items);
                Assert.Null(m.Data.Node(f1.Id));
                Assert.Single(m.Traces(TRACE.ACTION.DELETED, "Sensor F1 marked as deleted."));
                m.Get<CheckBox>("cbHidden").Checked = true;
                Assert.Equal("F1", lvFridges.Items.Cast<ListViewItem>().Single().Text);

                // A node linked again (as the gateway service does) brings the sensor back on edit.
                node.FId = f1.Id;
                Assert.True(m.Data.Update(node));
                Pick(lvFridges, "F1");
                MainForm.Answer(f => MainForm.Press(f, "bOk"));
                m.Click("bFEdit");
                Assert.False(m.Data.Fridges(lab, true).Single().Deleted);
                Assert.Equal("Deleted set to False", m.Traces(TRACE.ACTION.MODIFIED, "Sensor F1 changed.").Single().After);
                Assert.Empty(lvFridges.Items);

                Pick(lvBranches, "Lab");
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bBDelete");
                Assert.Empty(m.Data.Branches);
                Assert.Empty(lvBranches.Items);
                Assert.Single(m.Traces(TRACE.ACTION.DELETED, "Group Lab marked as deleted."));
            }
        }
    }
}
