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
        /// The first node of a tree, at any depth, with this text.
        /// </summary>
        static TreeNode Node(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode n in nodes)
            {
                TreeNode found = n.Text == text ? n : Node(n.Nodes, text);
                if (found != null) return found;
            }
            return null;
        }

        internal static MainForm Admin()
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

                MainForm.Select(lvProfiles, "Cold");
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
                MainForm.Select(lvProfiles, "INSTALL PROFILE");
                MainForm.Select(lvProfiles, "Cold");
                Assert.False(m.Get<Button>("bPDelete").Enabled);
                f1.Deleted = true;
                Assert.True(m.Data.Update(f1));
                MainForm.Select(lvProfiles, "INSTALL PROFILE");
                MainForm.Select(lvProfiles, "Cold");
                Assert.True(m.Get<Button>("bPDelete").Enabled);
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bPDelete");
                Assert.Equal(new[] { "INSTALL PROFILE" }, lvProfiles.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Single(m.Traces(TRACE.ACTION.DELETED, "Profile Cold marked as deleted."));

                // A second profile of that name, deleted too, takes a free name.
                MainForm.Answer(f => { MainForm.Find<TextBox>(f, "tbName").Text = "Cold"; MainForm.Press(f, "bOk"); });
                m.Click("bPAdd");
                MainForm.Select(lvProfiles, "Cold");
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
                MainForm.Select(lvBranches, "Lab");
                MainForm.Answer(f => { MainForm.Find<TextBox>(f, "tbReference").Text = "R2"; MainForm.Press(f, "bOk"); });
                m.Click("bBEdit");
                BRANCH lab = m.Data.Branches.Single();
                Assert.Equal("R2", lab.Reference);
                Assert.Equal("Reference was R1", m.Traces(TRACE.ACTION.MODIFIED, "Group Lab changed.").Single().Before);

                MainForm.Select(lvBranches, "Lab");
                MainForm.Answer(f => { MainForm.Find<TextBox>(f, "tbName").Text = "F1"; MainForm.Press(f, "bOk"); });
                m.Click("bFAdd");
                FRIDGE f1 = m.Data.Fridges(lab, false).Single();
                Assert.Equal("F1", f1.Name);
                Assert.Single(m.Traces(TRACE.ACTION.INSERTED, "Added Sensor F1"));

                // Hiding detaches the sensor's node; the hidden list shows it.
                NODE node = new NODE(NODE.TYPE.LORA, "00000000000000A1", 1) { FId = f1.Id };
                Assert.True(m.Data.Insert(node));
                MainForm.Select(lvFridges, "F1");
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
                MainForm.Select(lvFridges, "F1");
                MainForm.Answer(f => MainForm.Press(f, "bOk"));
                m.Click("bFEdit");
                Assert.False(m.Data.Fridges(lab, true).Single().Deleted);
                Assert.Equal("Deleted set to False", m.Traces(TRACE.ACTION.MODIFIED, "Sensor F1 changed.").Single().After);
                Assert.Empty(lvFridges.Items);

                MainForm.Select(lvBranches, "Lab");
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bBDelete");
                Assert.Empty(m.Data.Branches);
                Assert.Empty(lvBranches.Items);
                Assert.Single(m.Traces(TRACE.ACTION.DELETED, "Group Lab marked as deleted."));
            }
        }

        [Fact]
        public void AlarmRecipientsAreAddedEditedWithTheirSubscriptionsAndDeleted()
        {
            using (MainForm m = Admin())
            {
                BRANCH lab = new BRANCH { Name = "Lab" };
                Assert.True(m.Data.Insert(lab));
                FRIDGE f1 = new FRIDGE { Name = "F1", BId = lab.Id };
                Assert.True(m.Data.Insert(f1));
                ListView lvAlarmUsers = m.Get<ListView>("lvAlarmUsers");
                MainForm.Answer(f =>
                {
                    // A recipient not yet stored has no subscriptions or shifts to edit.
                    Assert.False(MainForm.Find<Control>(f, "gShifts").Enabled);
                    MainForm.Find<TextBox>(f, "tbName").Text = "Anna";
                    MainForm.Find<TextBox>(f, "tbEMail").Text = "anna@tslog21.example";
                    MainForm.Press(f, "bOk");
                });
                m.Click("bAlarmUserAdd");
                ALARM_USER anna = (ALARM_USER)m.Data.Items(typeof(ALARM_USER)).Single();
                Assert.Equal("anna@tslog21.example", anna.EMail);
                Assert.Single(m.Traces(TRACE.ACTION.INSERT, "Added alarm user Anna"));

                // A whole sensor ticked subscribes to its nine kinds; one of them is left out again.
                MainForm.Select(lvAlarmUsers, "Anna");
                MainForm.Answer(f =>
                {
                    MainForm.Find<TextBox>(f, "tbPhone").Text = "+39 333 1234567";
                    TreeView tree = MainForm.Find<TreeView>(f, "tvAlarms");
                    Node(tree.Nodes, "Status message").Checked = true;
                    Node(tree.Nodes, "F1").Checked = true;
                    Node(Node(tree.Nodes, "F1").Nodes, "Humidity not readable").Checked = false;
                    MainForm.Press(f, "bOk");
                });
                m.Click("bAlarmUserEdit");
                Assert.Equal("+39 333 1234567", ((ALARM_USER)m.Data.Items(typeof(ALARM_USER)).Single()).Phone);
                TRACE phone = m.Traces(TRACE.ACTION.UPDATE, "Alarm user phone").Single();
                Assert.Equal("+39 333 1234567", phone.After);
                ALARM_MUSK[] musks = m.Data.AlarmMusks(ALARM_MUSK.DESTINATION.USER_FUNCTION, anna.Id).ToArray();
                Assert.Equal(9, musks.Length);
                Assert.Single(musks, k => k.Source == ALARM_MUSK.SOURCE.SYSTEM && k.Type == ALARM_STATUS.ALARM_TYPE.QUEUE_EMERGENCY);
                Assert.Equal(8, musks.Count(k => k.Source == ALARM_MUSK.SOURCE.FRIDGE && k.SourceId == f1.Id));
                Assert.DoesNotContain(musks, k => k.Type == ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_NAN && k.SourceChannel == 1);

                // Unticked, a subscription is deleted; nothing else changed, nothing is traced.
                int traces = m.Data.Items(typeof(TRACE)).Count;
                MainForm.Select(lvAlarmUsers, "Anna");
                MainForm.Answer(f =>
                {
                    TreeView tree = MainForm.Find<TreeView>(f, "tvAlarms");
                    Assert.True(Node(tree.Nodes, "Status message").Checked);
                    Node(tree.Nodes, "Status message").Checked = false;
                    MainForm.Press(f, "bOk");
                });
                m.Click("bAlarmUserEdit");
                Assert.Equal(8, m.Data.AlarmMusks(ALARM_MUSK.DESTINATION.USER_FUNCTION, anna.Id).Count);
                Assert.Equal(traces, m.Data.Items(typeof(TRACE)).Count);

                MainForm.Select(lvAlarmUsers, "Anna");
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bAlarmUserDelete");
                Assert.Empty(lvAlarmUsers.Items);
                Assert.Single(m.Traces(TRACE.ACTION.DELETE, "Alarm user Anna marked as deleted."));
            }
        }

        [Fact]
        public void ARecipientsShiftsAreAddedEditedAndRemovedThroughTheRepeatDialog()
        {
            using (MainForm m = Admin())
            {
                ALARM_USER anna = new ALARM_USER { Name = "Anna" };
                Assert.True(m.Data.Insert(anna));
                m.Call("FillAlarmUsers");
                MainForm.Select(m.Get<ListView>("lvAlarmUsers"), "Anna");
                DateTime tuesday = DateTime.Today;
                while (tuesday.DayOfWeek != DayOfWeek.Tuesday) tuesday = tuesday.AddDays(1);
                MainForm.Answer(f =>
                {
                    RalroTor.ucAlarmUser editor = MainForm.Find<RalroTor.ucAlarmUser>(f, "ucAlarmUser1");
                    WindowsFormsCalendar.Calendar calendar = MainForm.Find<WindowsFormsCalendar.Calendar>(f, "calendar1");
                    ListBox lbRepeats = MainForm.Find<ListBox>(f, "lbRepeats");

                    // Tuesdays, the afternoon range of the offered pattern taken away.
                    MainForm.Answer(r =>
                    {
                        MainForm.Find<CheckBox>(r, "cTuesday").Checked = true;
                        ListBox lbRanges = MainForm.Find<ListBox>(r, "lbRanges");
                        lbRanges.SelectedItem = lbRanges.Items.Cast<TSLog21Data.SHIFT.REPEAT.TIME_RANGE>().Single(t => t.From.Hour == 14);
                        MainForm.Press(r, "bRemove");
                        MainForm.Press(r, "bOk");
                    });
                    MainForm.Press(f, "bAddInclude");
                    ALARM_SHIFT shift = m.Data.AlarmUserShifts(anna.Id).Single();
                    Assert.Equal(ALARM_SHIFT.MODE.INCLUDE, shift.Mode);
                    Assert.Equal(ALARM_SHIFT.TYPE.WEEK_BY_DAY, shift.Type);
                    Assert.True(shift.Repeat.Inside(tuesday.AddHours(10)));
                    Assert.False(shift.Repeat.Inside(tuesday.AddHours(15)));
                    Assert.False(shift.Repeat.Inside(tuesday.AddDays(1).AddHours(10)));
                    Assert.Single(calendar.Items);
                    Assert.Single(m.Traces(TRACE.ACTION.ADD_MODIFICATION, "Added shift for user Anna"));

                    // Edited from the list: Wednesdays too.
                    lbRepeats.SelectedIndex = 0;
                    MainForm.Answer(r => { MainForm.Find<CheckBox>(r, "cWednesday").Checked = true; MainForm.Press(r, "bOk"); });
                    typeof(RalroTor.ucAlarmUser).GetMethod("lbRepeats_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(editor, new object[] { lbRepeats, EventArgs.Empty });
                    Assert.True(m.Data.AlarmUserShifts(anna.Id).Single().Repeat.Inside(tuesday.AddDays(1).AddHours(10)));
                    Assert.Equal(2, calendar.Items.Count);
                    Assert.Single(m.Traces(TRACE.ACTION.CONFIGURATION_MODIFICATION, "changed shift for user Anna"));

                    // A second one on Tuesdays, both ranges: its morning merges with the first's.
                    MainForm.Answer(r => { MainForm.Find<CheckBox>(r, "cTuesday").Checked = true; MainForm.Press(r, "bOk"); });
                    MainForm.Press(f, "bAddInclude");
                    Assert.Equal(3, calendar.Items.Count);
                    lbRepeats.SelectedIndex = 1;
                    MainForm.Press(f, "bRemove");

                    lbRepeats.SelectedIndex = 0;
                    MainForm.Press(f, "bRemove");
                    Assert.Empty(m.Data.AlarmUserShifts(anna.Id));
                    Assert.Empty(calendar.Items);
                    Assert.Equal(2, m.Traces(TRACE.ACTION.DELETE_MODIFICATION, "Alarm shift for user Anna").Length);

                    // Every second year, by weekday: the switch from the date, whose count differs,
                    // keeps each mode's own values; opened and confirmed unchanged, it keeps its count.
                    MainForm.Answer(r =>
                    {
                        MainForm.Find<ComboBox>(r, "cbRepeatMode").SelectedIndex = 3;
                        MainForm.Find<NumericUpDown>(r, "nudEvery").Value = 2;
                        MainForm.Find<RadioButton>(r, "rDay").Checked = true;
                        Assert.Equal(1, MainForm.Find<NumericUpDown>(r, "nudEvery").Value);
                        MainForm.Find<NumericUpDown>(r, "nudEvery").Value = 2;
                        MainForm.Press(r, "bOk");
                    });
                    MainForm.Press(f, "bAddInclude");
                    Assert.IsType<TSLog21Data.SHIFT.REPEAT_YEAR_DAY>(m.Data.AlarmUserShifts(anna.Id).Single().Repeat);
                    lbRepeats.SelectedIndex = 0;
                    MainForm.Answer(r => MainForm.Press(r, "bOk"));
                    typeof(RalroTor.ucAlarmUser).GetMethod("lbRepeats_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(editor, new object[] { lbRepeats, EventArgs.Empty });
                    Assert.Equal(2u, m.Data.AlarmUserShifts(anna.Id).Single().Repeat.Count);
                    // Monthly likewise: switched from a weekday to listed days, it is stored.
                    MainForm.Answer(r =>
                    {
                        MainForm.Find<ComboBox>(r, "cbRepeatMode").SelectedIndex = 2;
                        MainForm.Find<NumericUpDown>(r, "nudEvery").Value = 2;
                        MainForm.Find<RadioButton>(r, "rDays").Checked = true;
                        MainForm.Press(r, "bOk");
                    });
                    MainForm.Press(f, "bAddInclude");
                    Assert.Contains(m.Data.AlarmUserShifts(anna.Id), x => x.Repeat is TSLog21Data.SHIFT.REPEAT_MONTH_DAYS);
                    MainForm.Press(f, "bCancel");
                });
                m.Click("bAlarmUserEdit");
            }
        }

        [Fact]
        public void AlarmGroupsAreAddedGivenMembersAndSubscriptionsEditedAndDeleted()
        {
            using (MainForm m = Admin())
            {
                Assert.True(m.Data.Insert(new ALARM_USER { Name = "Anna" }) && m.Data.Insert(new ALARM_USER { Name = "Bruno" }));
                ListView lvAlarmGroups = m.Get<ListView>("lvAlarmGroups");
                MainForm.Answer(f =>
                {
                    // Members wait until the group is stored; a group needs a name.
                    Assert.False(MainForm.Find<Button>(f, "bAdd").Visible);
                    MainForm.Press(f, "bOk");
                    Assert.True(f.Visible);
                    MainForm.Find<TextBox>(f, "tbName").Text = "Night";
                    MainForm.Press(f, "bOk");
                });
                m.Click("bAlarmGroupAdd");
                ALARM_GROUP night = (ALARM_GROUP)m.Data.Items(typeof(ALARM_GROUP)).Single();
                Assert.Equal("Night", night.Name);
                Assert.Single(m.Traces(TRACE.ACTION.INSERT, "Added alarm group Night"));

                MainForm.Select(lvAlarmGroups, "Night");
                MainForm.Answer(f =>
                {
                    ListBox lbUsers = MainForm.Find<ListBox>(f, "lbUsers");
                    MainForm.Answer(a =>
                    {
                        ListBox all = MainForm.Find<ListBox>(a, "lbUsers");
                        all.SetSelected(0, true);
                        all.SetSelected(1, true);
                        MainForm.Press(a, "bOk");
                    });
                    MainForm.Press(f, "bAdd");
                    Assert.Equal(2, lbUsers.Items.Count);
                    lbUsers.ClearSelected();
                    lbUsers.SelectedIndex = lbUsers.Items.Cast<ALARM_USER>().ToList().FindIndex(u => u.Name == "Bruno");
                    MainForm.Press(f, "bRemove");
                    MainForm.Find<TextBox>(f, "tbDescription").Text = "Night shift";
                    Node(MainForm.Find<TreeView>(f, "tvAlarms").Nodes, "Database connection lost").Checked = true;
                    MainForm.Press(f, "bOk");
                });
                m.Click("bAlarmGroupEdit");
                Assert.Equal("Anna", m.Data.AlarmGroupUsers(night.Id).Single().Name);
                Assert.Equal(2, m.Traces(TRACE.ACTION.Assigned, "to group Night").Length);
                Assert.Single(m.Traces(TRACE.ACTION.UnAssigned, "Alarm user Bruno removed from group Night"));
                Assert.Equal("Night shift", m.Traces(TRACE.ACTION.UPDATE, "Alarm group description").Single().After);
                Assert.Equal(ALARM_STATUS.ALARM_TYPE.DATABASE_CONNECTION, m.Data.AlarmMusks(ALARM_MUSK.DESTINATION.ALARM_GROUP, night.Id).Single().Type);

                MainForm.Select(lvAlarmGroups, "Night");
                MainForm.Answer(f => f.DialogResult = DialogResult.Yes);
                m.Click("bAlarmGroupDelete");
                Assert.Empty(lvAlarmGroups.Items);
                Assert.Single(m.Traces(TRACE.ACTION.DELETE, "Alarm group Night marked as deleted."));
            }
        }
    }
}
