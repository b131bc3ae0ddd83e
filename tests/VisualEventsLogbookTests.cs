using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TSLog21.Visualizer;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    [Collection("MainForm")]
    public class VisualEventsLogbookTests
    {
        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>
        /// The UI thread's context, as Application.Run gives the program one: what other threads
        /// post to it Pump runs here (Mono's WinForms context posts to the thread that made the
        /// first one, under xunit often another test's).
        /// </summary>
        sealed class UiContext : SynchronizationContext, IDisposable
        {
            readonly SynchronizationContext previous = Current;
            readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();

            public UiContext()
            {
                Install();
            }

            /// <summary>
            /// Makes it current again: each control Mono makes puts its WinForms context back.
            /// </summary>
            public void Install() => SetSynchronizationContext(this);

            public override void Post(SendOrPostCallback d, object state) => posted.Enqueue(() => d(state));

            public void Run()
            {
                Action a;
                while (posted.TryDequeue(out a))
                    a();
            }

            public void Dispose() => SetSynchronizationContext(previous);
        }

        static void Pump(Func<bool> until, UiContext ui)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                ui.Run();
                Thread.Sleep(20);
            }
        }

        static void Select(ListView list, params int[] indexes)
        {
            // Under Mono a list view keeps a selection only once it has its window.
            list.Handle.ToString();
            foreach (int i in indexes)
                list.Items[i].Selected = true;
        }

        /// <summary>
        /// Runs a printout set up by its handler page by page on a bitmap, as a print preview
        /// does, and returns the pages. There is no printer, so a page has no printable area of
        /// its own: after BeginPrint the document takes the margin bounds instead.
        /// </summary>
        static int Pages(PrintDocument document)
        {
            Action<string, EventArgs> raise = (name, e) => Call(document, name, e);
            raise("OnBeginPrint", new PrintEventArgs());
            document.OriginAtMargins = true;
            int pages = 0;
            using (Bitmap page = new Bitmap(1100, 850))
            using (Graphics g = Graphics.FromImage(page))
            {
                PrintPageEventArgs e;
                do
                {
                    QueryPageSettingsEventArgs query = new QueryPageSettingsEventArgs((PageSettings)document.DefaultPageSettings.Clone());
                    raise("OnQueryPageSettings", query);
                    e = new PrintPageEventArgs(g, new Rectangle(50, 50, 1000, 750), new Rectangle(0, 0, 1100, 850), query.PageSettings);
                    raise("OnPrintPage", e);
                    pages++;
                }
                while (e.HasMorePages && pages < 100);
            }
            raise("OnEndPrint", new PrintEventArgs());
            return pages;
        }

        /// <summary>
        /// A page with room for one row under its header prints the row it starts at and goes on
        /// after it; after the last row no page follows.
        /// </summary>
        static void OneRowPages(MainForm m, string print, string row, int rows)
        {
            using (Bitmap b = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(b))
            {
                PrintPageEventArgs page = new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null);
                m.Set(row, 0);
                Assert.True((bool)m.Call(print, page, 0f, 1f));
                Assert.Equal(1, m.Get<int>(row));
                m.Set(row, rows - 1);
                Assert.False((bool)m.Call(print, page, 0f, 1f));
            }
        }

        /// <summary>
        /// Answers the print options, then the print dialog; with no printer the handler shows
        /// its error and leaves the document it made.
        /// </summary>
        static void Print(MainForm m, string button)
        {
            MainForm.Answer(options =>
            {
                MainForm.Answer(dialog => dialog.DialogResult = DialogResult.OK);
                MainForm.Press(options, "bOk");
            });
            m.Click(button);
            Assert.Equal("No printer installed", m.Get<ErrorProvider>("epError").GetError(m.Get<Button>(button)));
        }

        /// <summary>
        /// Selects a page of the main tabs as a click does (Mono raises Selecting only for clicks).
        /// </summary>
        static void SelectTab(MainForm m, string page)
        {
            TabControl tcMain = m.Get<TabControl>("tcMain");
            TabPage tab = m.Get<TabPage>(page);
            TabControlCancelEventArgs e = new TabControlCancelEventArgs(tab, tcMain.TabPages.IndexOf(tab), false, TabControlAction.Selecting);
            m.Call("tcMain_Selecting", tcMain, e);
            Assert.False(e.Cancel);
            tcMain.SelectedTab = tab;
        }

        /// <summary>
        /// Two views on a plan, the first with a temperature sensor of fridge 1 (which has a
        /// reading), in visual.xml; the start loads it, the user logs in and double-clicks the
        /// first thumbnail of the visual data tab.
        /// </summary>
        static VisualViewForm OpenView(MainForm m, UiContext ui, out FRIDGE[] fridges)
        {
            BRANCH pharmacy = new BRANCH { Name = "Pharmacy", Label = "" };
            Assert.True(m.Data.Insert(pharmacy));
            fridges = new[] { new FRIDGE { Name = "Fridge 1", Label = "", BId = pharmacy.Id }, new FRIDGE { Name = "Fridge 2", Label = "", BId = pharmacy.Id } };
            foreach (FRIDGE f in fridges)
                Assert.True(m.Data.Insert(f));
            RECORDING reading = new RECORDING { FId = fridges[0].Id, When = DateTime.Now.AddMinutes(-5) };
            reading.Temperature = 4.5;
            Assert.True(m.Data.Insert(reading));

            string folder = Path.Combine(m.Folder, "VisualData");
            Directory.CreateDirectory(folder);
            string plan = Path.Combine(folder, "plan.png");
            using (Bitmap b = new Bitmap(400, 200))
                b.Save(plan);
            VisualData saved = new VisualData();
            saved.Views.Add(new VisualView { Title = "Ground floor", Image = plan });
            saved.Views.Add(new VisualView { Title = "First floor", Image = plan });
            saved.Views[0].Sensors.Add(new VisualSensor { Branch = pharmacy.Name, Fridge = fridges[0].Name, FridgeId = fridges[0].Id, Mode = VisualSensor.MODE.TEMPERATURE, X = 0.2, Y = 0.2 });
            Assert.True(saved.Save(folder));

            m.Call("TSLog21Main_Load", null, EventArgs.Empty);
            // The start's timer would ask for the dongle at each tick.
            m.Get<System.Windows.Forms.Timer>("tSD").Enabled = false;
            m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
            Assert.True(m.Login("ann", "Secret#1"));
            SelectTab(m, "tpVisualData");

            Control thumbnail = ((Control)Field(m.Get<ucVisualDataViewer>("VisualDataViewer"), "flpViews")).Controls[0];
            Call(thumbnail, "pbThumbnail_DoubleClick", null, EventArgs.Empty);
            // Opened again in its window, the view's live updater is made in the test's context
            // (making the window put Mono's WinForms context back).
            ui.Install();
            Call(thumbnail, "pbThumbnail_DoubleClick", null, EventArgs.Empty);
            VisualViewForm form = m.Get<VisualViewForm>("visualViewForm");
            Assert.True(form.Visible);
            return form;
        }

        /// <summary>
        /// Stops the view's live updates and drops the window.
        /// </summary>
        static void Close(VisualViewForm form)
        {
            ((IDisposable)form.ucVisualView).Dispose();
            form.Dispose();
        }

        [Fact]
        public void ASynopticShowsLiveValuesIsEditedSavedAndLeadsToItsSensorsData()
        {
            using (MainForm m = new MainForm())
            using (UiContext ui = new UiContext())
            {
                FRIDGE[] fridges;
                VisualViewForm form = OpenView(m, ui, out fridges);
                ucVisualView view = form.ucVisualView;
                Assert.Equal("Ground floor", view.visualView.Title);
                PictureBox pbMain = (PictureBox)Field(view, "pbMain");
                Button sensor = (Button)pbMain.Controls.Cast<Control>().Single();
                Pump(() => sensor.Text == "4.5" + UNIT.TEMPERATURE.Unit, ui);
                Assert.Equal("4.5" + UNIT.TEMPERATURE.Unit, sensor.Text);

                // A sensor of fridge 2 added where the plan is right-clicked (its middle).
                Call(view, "pbMain_MouseDown", pbMain, new MouseEventArgs(MouseButtons.Right, 1, view.Width / 2, view.Height / 2, 0));
                MainForm.Answer(f =>
                {
                    ListBox branches = MainForm.Find<ListBox>(f, "lbBranches"), list = MainForm.Find<ListBox>(f, "lbFridges");
                    branches.SelectedIndex = 0;
                    list.SelectedItem = list.Items.Cast<FRIDGE>().Single(x => x.Id == fridges[1].Id);
                    MainForm.Press(f, "bOk");
                });
                Call(view, "addSensorToolStripMenuItem_Click", null, EventArgs.Empty);
                VisualSensor added = view.visualView.Sensors.Last();
                Assert.Equal(new object[] { "Pharmacy", "Fridge 2", fridges[1].Id, VisualSensor.MODE.PLACEHOLDER }, new object[] { added.Branch, added.Fridge, added.FridgeId, added.Mode });
                Assert.Equal(0.5, added.X, 1);
                Assert.Equal(0.5, added.Y, 1);

                // Its properties, right-clicked on its button.
                Button button = pbMain.Controls.Cast<Button>().Single(b => b.Tag == added);
                Call(view, "bSample_MouseDown", button, new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0));
                MainForm.Answer(f =>
                {
                    ucVisualView.ButtonProperties properties = (ucVisualView.ButtonProperties)MainForm.Find<PropertyGrid>(f, "pgProperties").SelectedObject;
                    properties.Mode = VisualSensor.MODE.TEMPERATURE_AND_HUMIDITY;
                    properties.ForeColor = Color.Red;
                    MainForm.Press(f, "bClose");
                });
                Call(view, "propertySensorToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(VisualSensor.MODE.TEMPERATURE_AND_HUMIDITY, added.Mode);
                Assert.Equal(Color.Red.ToArgb(), added.ForeColor.Get().ToArgb());
                Assert.True(view.NeedSave);

                // Leaving the tab saves the views.
                string folder = Path.Combine(m.Folder, "VisualData");
                SelectTab(m, "tpEvents");
                Assert.False(view.NeedSave);
                VisualSensor stored = VisualData.Load(folder).Views[0].Sensors.Last();
                Assert.Equal(new object[] { fridges[1].Id, VisualSensor.MODE.TEMPERATURE_AND_HUMIDITY, 255, 0 }, new object[] { stored.FridgeId, stored.Mode, stored.ForeColor.R, stored.ForeColor.G });

                Call(view, "bSample_MouseDown", button, new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0));
                Call(view, "removeSensorToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Single(view.visualView.Sensors);
                Assert.Single(pbMain.Controls);
                Assert.True(view.NeedSave);

                // A sensor removed in the view window is saved when the program closes.
                m.Call("TSLog21Main_FormClosing", m.Form, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.Single(VisualData.Load(folder).Views[0].Sensors);

                // A click on fridge 1's button hides the view and shows that fridge's data.
                sensor.PerformClick();
                Assert.False(form.Visible);
                Assert.Same(m.Get<TabPage>("tpView"), m.Get<TabControl>("tcMain").SelectedTab);
                Assert.Equal("Pharmacy", ((BRANCH)m.Get<ComboBox>("cbADSBranch").SelectedItem).Name);
                Assert.Equal(fridges[0].Id, ((FRIDGE)m.Get<ComboBox>("cbADSFridge").SelectedItem).Id);
                Assert.Equal(fridges[0].Id, m.Get<FRIDGE>("ADLastFridge").Id);
                m.Click("bADView");
                Assert.True(form.Visible);

                // A view renamed in the viewer is saved when the program closes.
                ucVisualDataViewer viewer = m.Get<ucVisualDataViewer>("VisualDataViewer");
                Call(viewer, "Thumbnail_GotFocus", ((Control)Field(viewer, "flpViews")).Controls[1], EventArgs.Empty);
                ((TextBox)Field(viewer, "tbTitle")).Text = "Cold room";
                m.Call("TSLog21Main_FormClosing", m.Form, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.Equal(new[] { "Ground floor", "Cold room" }, VisualData.Load(folder).Views.Select(v => v.Title));
                Assert.True(form.EnableClose);
                Close(form);
            }
        }

        [Fact]
        public void CyclingShowsEachViewInTurnBorderless()
        {
            using (MainForm m = new MainForm())
            using (UiContext ui = new UiContext())
            {
                FRIDGE[] fridges;
                VisualViewForm form = OpenView(m, ui, out fridges);
                CONFIGURATION_SETTINGS_WORKSTATION workstation = m.Get<CONFIGURATION_SETTINGS_WORKSTATION>("configurationWorkstation");
                workstation.CycleVisualizations = true;
                workstation.ToggleVisualizationSeconds = 0;
                // The tick leaves the dongle check for later while the licence dialog is open, as
                // here: without a dongle it would end the program instead.
                Library.Licence.running = true;
                try
                {
                    string[] titles = new string[3];
                    for (int i = 0; i < 3; i++)
                    {
                        Thread.Sleep(20);
                        m.Call("tSD_Tick", null, EventArgs.Empty);
                        titles[i] = form.ucVisualView.visualView.Title;
                    }
                    Assert.Equal(new[] { "Ground floor", "First floor", "Ground floor" }, titles);
                    Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);

                    // None once cycling is off.
                    workstation.CycleVisualizations = false;
                    m.Call("tSD_Tick", null, EventArgs.Empty);
                    Assert.Equal("Ground floor", form.ucVisualView.visualView.Title);
                }
                finally
                {
                    Library.Licence.running = false;
                }
                Close(form);
            }
        }

        [Fact]
        public void EventsOfTheRangeShowTheUnviewedBadgeFilterAndPrint()
        {
            using (MainForm m = new MainForm())
            {
                m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
                Assert.True(m.Login("ann", "Secret#1"));
                Assert.Equal(-1, m.Get<TabPage>("tpEvents").ImageIndex);
                EVENT[] events =
                {
                    new EVENT { When = DateTime.Now.AddDays(-10), Source = "Fridge 1", Description = "Too old" },
                    new EVENT { When = DateTime.Now.AddHours(-3), Source = "Fridge 1", Description = "Too warm" },
                    new EVENT { When = DateTime.Now.AddHours(-2), Source = "Fridge 2", Description = "No data", Viewer = "Ann Smith", ViewedOn = DateTime.Now },
                    new EVENT { When = DateTime.Now.AddHours(-1), Source = "Fridge 2", Description = "Too cold" },
                };
                foreach (EVENT e in events)
                    Assert.True(m.Data.Insert(e));
                m.Get<DateTimePicker>("dtpEventFilterTo").Value = DateTime.Now;

                m.Click("bEventsUpdate");
                ListView lvEvents = m.Get<ListView>("lvEvents");
                Func<string[]> shown = () => lvEvents.Items.Cast<ListViewItem>().Select(i => ((EVENT)i.Tag).Description).ToArray();
                Assert.Equal(new[] { "Too warm", "Too cold" }, shown());
                Assert.Equal(0, m.Get<TabPage>("tpEvents").ImageIndex);
                Assert.Single(m.Get<ImageList>("ilMain").Images);
                m.Get<RadioButton>("rEventFilterViewed").Checked = true;
                Assert.Equal(new[] { "No data" }, shown());
                m.Get<RadioButton>("rEventFilterAll").Checked = true;
                Assert.Equal(new[] { "Too warm", "No data", "Too cold" }, shown());
                Select(lvEvents, 1);
                Assert.Equal("No data", m.Get<TextBox>("tbEventDescription").Text);

                // The printout of the list: one page, then more once the list is longer.
                Print(m, "bEventPrint");
                PrintDocument document = m.Get<PrintDocument>("evPrintDocument");
                Assert.Equal(1, Pages(document));
                for (int i = 0; i < 60; i++)
                    Assert.True(m.Data.Insert(new EVENT { When = DateTime.Now.AddMinutes(-30 - i), Source = "Fridge 3", Description = "Event " + i }));
                m.Click("bEventsUpdate");
                int pages = Pages(document);
                Assert.True(pages > 1);
                Assert.Equal(pages - 1, m.Get<int>("evPrintPage"));
                Assert.Equal(63, m.Get<int>("evPrintRow"));
                OneRowPages(m, "evPrint", "evPrintRow", 63);

                // Once all are viewed the badge goes.
                m.Db.Sql("UPDATE `EVENT` SET `Viewer` = 'Ann Smith'");
                m.Click("bEventsUpdate");
                Assert.Equal(-1, m.Get<TabPage>("tpEvents").ImageIndex);
            }
        }

        [Fact]
        public void AnAuditorAuditsTraceRowsAndPrintsTheAuditTrail()
        {
            using (MainForm m = new MainForm())
            {
                for (int i = 0; i < 60; i++)
                    m.Data.AddTrace(TRACE.ACTION.UPDATED, "Change " + i, "a", "b");
                m.AddUser("bob", "Secret#2", USER.LEVEL.CHECKOUT);
                Assert.True(m.Login("bob", "Secret#2"));
                ListView lvLogBook = m.Get<ListView>("lvLogBook");
                Func<string[]> shown = () => lvLogBook.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray();
                int all = lvLogBook.Items.Count;
                Assert.Contains("Change 59", shown());

                // Two rows audited leave the list of rows not audited, and stay audited.
                Select(lvLogBook, Array.IndexOf(shown(), "Change 0"), Array.IndexOf(shown(), "Change 1"));
                m.Click("bLBAudit");
                Assert.Equal(all - 2, lvLogBook.Items.Count);
                m.Get<RadioButton>("rLBAudited").Checked = true;
                Assert.Equal(new[] { "Change 0", "Change 1" }, shown());
                Assert.Equal(2, m.Data.Traces(DateTime.MinValue, DateTime.MaxValue, null, null, Database.AUDIT_MODE.AUDITED).Count);
                // An audit is the program's own change: the tamper check still finds the rows sound.
                Assert.Empty(m.Data.Verify(new TRACE(), true, true, DateTime.MinValue, DateTime.MaxValue));

                m.Get<RadioButton>("rLBAll").Checked = true;
                Print(m, "bLBPrint");
                PrintDocument document = m.Get<PrintDocument>("lbPrintDocument");
                int pages = Pages(document);
                Assert.True(pages > 1);
                Assert.Equal(pages - 1, m.Get<int>("lbPrintPage"));
                Assert.Equal(all, m.Get<int>("lbPrintRow"));
                OneRowPages(m, "lbPrint", "lbPrintRow", all);
            }
        }

        [Fact]
        public void TheTamperCheckReportsChangedAndMissingRowsOfTheTickedTablesAndTracesThem()
        {
            using (MainForm m = new MainForm())
            using (UiContext ui = new UiContext())
            {
                BRANCH pharmacy = new BRANCH { Name = "Pharmacy", Label = "" };
                Assert.True(m.Data.Insert(pharmacy));
                for (int i = 0; i < 3; i++)
                    Assert.True(m.Data.Insert(new FRIDGE { Name = "Fridge " + i, Label = "", BId = pharmacy.Id }));
                m.AddUser("bob", "Secret#2", USER.LEVEL.CHECKOUT);
                Assert.True(m.Login("bob", "Secret#2"));
                m.Db.Sql("UPDATE `BRANCH` SET `Name` = 'Hacked'");
                m.Db.Sql("DELETE FROM `FRIDGE` WHERE `Name` = 'Fridge 1'");
                m.Db.Sql("UPDATE `USER` SET `FirstName` = 'Hacked'");
                PERMISSION permission = PERMISSION.Encode("bob", pharmacy.Name, "Fridge 0");
                Assert.True(m.Data.Insert(permission));
                m.Db.Sql("UPDATE `PERMISSION` SET `Fridge` = 'Fridge 2'");

                string[] issues = null;
                bool addTrace = false;
                MainForm.Answer(f =>
                {
                    ui.Install();
                    // Users are left out.
                    MainForm.Find<CheckBox>(f, "cAllTables").Checked = false;
                    MainForm.Find<CheckBox>(f, "cTableBranches").Checked = true;
                    MainForm.Find<CheckBox>(f, "cTableFridges").Checked = true;
                    MainForm.Find<CheckBox>(f, "cTablePermissions").Checked = true;
                    MainForm.Press(f, "bStart");
                    Button bOk = MainForm.Find<Button>(f, "bOk");
                    Pump(() => bOk.Enabled, ui);
                    issues = MainForm.Find<ListView>(f, "lvLogBook").Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray();
                    addTrace = MainForm.Find<CheckBox>(f, "cAddTrace").Checked;
                    MainForm.Press(f, "bOk");
                });
                m.Click("bVerify");
                string[] expected = { "PERMISSION record " + permission.Id + " was changed outside the program.", "BRANCH record " + pharmacy.Id + " was changed outside the program.", "FRIDGE records 2 to 2 are missing." };
                Assert.Equal(expected, issues);
                Assert.True(addTrace);
                Assert.Equal(expected, m.Traces(TRACE.ACTION.HACKED).Select(t => t.What));
            }
        }
    }
}
