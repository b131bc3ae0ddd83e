using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    [Collection("MainForm")]
    public class ViewTests
    {
        // A temperature and humidity sensor of group b on profile p, with a reading every 15
        // minutes over the last two hours; the reading an hour ago is above the absolute maximum.
        internal static FRIDGE Sensor(MainForm m, BRANCH b, PROFILE p, string name)
        {
            // F takes both temperature and humidity, so the chart gets a series of each per
            // sensor.
            FRIDGE f = new FRIDGE { Name = name, BId = b.Id, PId = p.Id, Temperature = true, Humidity = true };
            Assert.True(m.Data.Insert(f));
            DateTime now = DateTime.Now;
            for (int i = 8; i > 0; i--)
                Assert.True(m.Data.Insert(new RECORDING { FId = f.Id, When = now.AddMinutes(-15 * i), Temperature = i == 4 ? 12 : 4 + i % 3, Humidity = 50 + i }));
            return f;
        }

        // Logs a user of the level in and opens the view tab over the last day on group B, whose
        // one sensor F is on profile P (absolute limits 0 and 10).
        internal static FRIDGE View(MainForm m, USER.LEVEL level)
        {
            BRANCH b = new BRANCH { Name = "B", Reference = "R1" };
            m.Data.Insert(b);
            PROFILE p = new PROFILE { Name = "P" };
            m.Data.Insert(p);
            FRIDGE f = Sensor(m, b, p, "F");
            // The same password, Secret#1, is what the print tests type into the options dialog.
            m.AddUser("ann", "Secret#1", level);
            Assert.True(m.Login("ann", "Secret#1"));
            // Mono raises a tab change only on a tab control that has its window.
            m.Get<TabControl>("tcMain").SelectedTab = m.Get<TabPage>("tpView");
            m.Call("tcMain_SelectedIndexChanged", null, EventArgs.Empty);
            // One day back covers all eight readings, the oldest two hours old.
            m.Get<DateTimePicker>("dtpADFFrom").Value = DateTime.Now.AddDays(-1);
            return f;
        }

        static string[] Column(ListView list, int column)
        {
            // Column 0 is the item's own text; higher columns are its sub-items.
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        /// <summary>
        /// Depth first: each control comes before its own children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control x in All(k)) yield return x;
            }
        }

        // Answers Mono's save dialog with a whole path: its file name box is the one holding the
        // name the program suggested.
        static void SaveAs(string path, string suggested)
        {
            MainForm.Answer(d =>
            {
                // First throws when no box holds the suggested name, failing the test at that
                // point.
                All(d).OfType<ComboBox>().First(c => c.Text == suggested).Text = path;
                All(d).OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
        }

        // Runs the action and closes any dialog it opens; true if one opened.
        static bool Opens(Action action)
        {
            bool opened = false;
            // Forms already open before the action are never taken for its dialog.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            // The timer ticks inside the dialog's modal loop. It is disposed once the action
            // returns, so it never closes a later dialog.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !before.Contains(f));
                    if (dialog == null) return;
                    opened = true;
                    // Setting DialogResult ends the modal dialog.
                    dialog.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                action();
            }
            return opened;
        }

        // A double-click on a point of the series, as the mouse gives it: the button goes down
        // (placing the cursor line), up, then the double-click. The chart is drawn once first, so
        // that it knows where its points are.
        static void DoubleClick(Chart chart, string series)
        {
            // HitTest finds nothing on a chart that has never been drawn.
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(chart.Width, chart.Height))
                chart.DrawToBitmap(bitmap, chart.ClientRectangle);
            // Pixels are scanned row by row from the top left, taking the first that hits the
            // series. First throws if the series is nowhere on the chart.
            System.Drawing.Point at = Enumerable.Range(0, chart.Width * chart.Height)
                .Select(i => new System.Drawing.Point(i % chart.Width, i / chart.Width))
                .First(p => chart.HitTest(p.X, p.Y).Series?.Name == series);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
            Raise(chart, "OnMouseDown", e);
            Raise(chart, "OnMouseUp", e);
            Raise(chart, "OnDoubleClick", EventArgs.Empty);
        }

        static void Raise(Control control, string on, EventArgs e)
        {
            try
            {
                // The On methods are protected on Control. Invoke dispatches virtually, so the
                // chart's own overrides run.
                typeof(Control).GetMethod(on, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { e });
            }
            catch (System.Reflection.TargetInvocationException x)
            {
                // The inner exception is rethrown, so an assertion failure inside the handler
                // shows as itself.
                throw x.InnerException;
            }
        }

        [Fact]
        public void CurrentAlarmsAreListedAtLoginSortedByAColumnAndRefreshedOnDoubleClick()
        {
            using (MainForm m = new MainForm())
            {
                BRANCH b = new BRANCH { Name = "B" };
                m.Data.Insert(b);
                PROFILE p = new PROFILE { Name = "P" };
                m.Data.Insert(p);
                FRIDGE zeta = Sensor(m, b, p, "ZETA");
                // ZETA is inserted first, yet the list below starts with ALPHA.
                FRIDGE alpha = Sensor(m, b, p, "ALPHA");
                // Times written as in the United States: "10:05:00 AM" comes before "9:05:00 AM" as text.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
                Assert.True(m.Login("ann", "Secret#1"));

                ListView lvAlarm = m.Get<ListView>("lvAlarm");
                ResourceManager locRM = m.Get<ResourceManager>("locRM");
                Assert.Equal(new[] { "ALPHA", "ZETA" }, Column(lvAlarm, 2));
                Assert.Equal(new[] { "B", "B" }, Column(lvAlarm, 1));
                // The 12 in each sensor's readings exceeds P's absolute maximum of 10.
                Assert.All(Column(lvAlarm, 3), t => Assert.Equal(locRM.GetString("strAlarmOverAbsMax"), t));
                Assert.Same(m.Get<TabPage>("tpLogin"), m.Get<TabControl>("tcMain").SelectedTab);

                // A new sensor below its minimum shows up on the next double-click.
                FRIDGE cold = new FRIDGE { Name = "COLD", BId = b.Id, PId = p.Id, Temperature = true };
                m.Data.Insert(cold);
                // COLD has no humidity, so NaN stands for its missing value. The -3 is below P's
                // absolute minimum of 0.
                m.Data.Insert(new RECORDING { FId = cold.Id, When = DateTime.Now.AddMinutes(-5), Temperature = -3, Humidity = double.NaN });
                m.Call("lvAlarm_DoubleClick", lvAlarm, EventArgs.Empty);
                Assert.Equal(new[] { "ALPHA", "COLD", "ZETA" }, Column(lvAlarm, 2));
                // COLD sorts between ALPHA and ZETA, so it is item 1.
                Assert.Equal(locRM.GetString("strAlarmAboveAbsMin"), lvAlarm.Items[1].SubItems[3].Text);

                // Sorted by the alarm text, "above" before "below" (Mono sorts a list that has its
                // window only).
                Assert.NotEqual(IntPtr.Zero, lvAlarm.Handle);
                m.Call("lvAlarm_ColumnClick", lvAlarm, new ColumnClickEventArgs(3));
                Assert.Equal(new[] { "ALPHA", "ZETA", "COLD" }, Column(lvAlarm, 2));

                // By the When column, in time order.
                DateTime nine = DateTime.Today.AddDays(-1).AddHours(9).AddMinutes(5);
                foreach (FRIDGE f in new[] { zeta, alpha })
                    m.Db.Sql("UPDATE `RECORDING` SET `When` = '" + (f == zeta ? nine : nine.AddHours(1)).ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE `Temperature` = 12 AND `FId` = " + f.Id);
                // The list is reloaded so the sort sees the new times.
                m.Call("lvAlarm_DoubleClick", lvAlarm, EventArgs.Empty);
                m.Call("lvAlarm_ColumnClick", lvAlarm, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "ZETA", "ALPHA", "COLD" }, Column(lvAlarm, 2));
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ChoosingGroupSensorProfileAndPeriodShowsChartNonConformitiesAndStatistics()
        {
            using (MainForm m = new MainForm())
            {
                FRIDGE f = View(m, USER.LEVEL.ADMINISTRATOR);
                // A second profile and two non-conformities, one before the period; then the group
                // is chosen again.
                m.Data.Insert(new PROFILE { Name = "Q", AbsoluteMax = 15 });
                DateTime open = DateTime.Now.AddMinutes(-30), old = DateTime.Now.AddDays(-3);
                m.Data.Insert(new ERROR { FId = f.Id, When = open, Closed = open, Description = "door", Correction = "", Note = "" });
                // The three-day-old entry lies outside the last-day period and must not be listed.
                m.Data.Insert(new ERROR { FId = f.Id, When = old, Closed = old, Description = "old", Correction = "", Note = "" });
                ComboBox cbADSFridge = m.Get<ComboBox>("cbADSFridge"), cbADProfiles = m.Get<ComboBox>("cbADProfiles");
                // Clearing and reselecting the group makes the view reload sensors, profiles and
                // readings.
                m.Get<ComboBox>("cbADSBranch").SelectedIndex = -1;
                m.Get<ComboBox>("cbADSBranch").SelectedIndex = 0;

                Assert.Equal("F", cbADSFridge.Text);
                Assert.Equal(new[] { "INSTALL PROFILE", "P", "Q" }, cbADProfiles.Items.Cast<PROFILE>().Select(p => p.Name));
                Assert.Equal("P", cbADProfiles.Text);
                Analysis a = m.Get<Analysis>("Analysis");
                Assert.Equal(8, a.Points.Count);
                Chart chart = m.Get<Chart>("cADGraph");
                Assert.Equal(8, chart.Series[0].Points.Count);
                Assert.Equal(8, chart.Series[1].Points.Count);
                // Absolute minimum, minimum, maximum, absolute maximum and MKT; humidity's two.
                Assert.Equal(new[] { 0, 2, 8, 10, a.MKT }, chart.ChartAreas["Default"].AxisY.StripLines.Select(l => l.IntervalOffset));
                Assert.Equal(2, chart.ChartAreas["Default"].AxisY2.StripLines.Count);
                ListView lvADErrors = m.Get<ListView>("lvADErrors");
                Assert.Equal(new[] { "door" }, Column(lvADErrors, 2));
                // This entry's Closed equals its When, which marks it open, and open entries are
                // listed in red.
                Assert.Equal(System.Drawing.Color.Red, lvADErrors.Items[0].ForeColor);
                Control stats = m.Get<Control>("ucStatisticsData");
                Assert.Equal(UNIT.TEMPERATURE.GetValue(12), MainForm.Find<Label>(stats, "lVMax1").Text);
                Assert.Equal(m.Get<ResourceManager>("locRM").GetString("strStatusOverAbsMax"), MainForm.Find<Label>(stats, "lVStatus1").Text);
                Assert.True(m.Get<Button>("bADTable").Enabled && m.Get<Button>("bADPrint").Enabled && m.Get<Button>("bGraph").Enabled);

                // Under Q the 12 is beyond the maximum only.
                cbADProfiles.SelectedIndex = 2;
                Assert.Equal(m.Get<ResourceManager>("locRM").GetString("strStatusOutLimits"), MainForm.Find<Label>(stats, "lVStatus1").Text);
                // The fourth line, the absolute maximum, now follows Q's 15.
                Assert.Equal(15, chart.ChartAreas["Default"].AxisY.StripLines[3].IntervalOffset);

                // The last 50 minutes hold three readings and no longer the 12.
                m.Get<DateTimePicker>("dtpADFFrom").Value = DateTime.Now.AddMinutes(-50);
                Assert.Equal(3, m.Get<Analysis>("Analysis").Points.Count);
                Assert.Equal(UNIT.TEMPERATURE.GetValue(6), MainForm.Find<Label>(stats, "lVMax1").Text);

                // A period with no readings leaves nothing to tabulate, print or graph.
                m.Get<DateTimePicker>("dtpADFFrom").Value = DateTime.Now.AddMinutes(-10);
                Assert.Empty(m.Get<Analysis>("Analysis").Points);
                Assert.False(m.Get<Button>("bADTable").Enabled || m.Get<Button>("bADPrint").Enabled || m.Get<Button>("bGraph").Enabled);

                // A sensor with a node is analysed against the node's own limits only.
                ZED.ZED_CONFIGURATION zed = new ZED.ZED_CONFIGURATION();
                zed.Limits[0].Max = 20;
                zed.Limits[0].Min = -5;
                m.Data.Insert(new NODE(NODE.TYPE.ZED, "A1", 1) { FId = f.Id, Data = zed.Data });
                // The period is widened again, then the group is reselected so the node is picked
                // up.
                m.Get<DateTimePicker>("dtpADFFrom").Value = DateTime.Now.AddDays(-1);
                m.Get<ComboBox>("cbADSBranch").SelectedIndex = -1;
                m.Get<ComboBox>("cbADSBranch").SelectedIndex = 0;
                Assert.Equal(new[] { "A1-1" }, cbADProfiles.Items.Cast<PROFILE>().Select(p => p.Name));
                // No hysteresis is set, so each minimum and maximum coincides with its absolute
                // one.
                Assert.Equal(new double[] { -5, -5, 20, 20 }, chart.ChartAreas["Default"].AxisY.StripLines.Take(4).Select(l => l.IntervalOffset));
            }
        }

        [Fact]
        public void RefreshMovesThePeriodsEndToNowAndTakesInNewReadings()
        {
            using (MainForm m = new MainForm())
            {
                FRIDGE f = View(m, USER.LEVEL.WRITER);
                DateTimePicker to = m.Get<DateTimePicker>("dtpADFTo");
                // An end 20 minutes ago leaves out the reading from 15 minutes ago, so 7 remain.
                to.Value = DateTime.Now.AddMinutes(-20);
                Assert.Equal(7, m.Get<Analysis>("Analysis").Points.Count);
                m.Data.Insert(new RECORDING { FId = f.Id, When = DateTime.Now.AddSeconds(-1), Temperature = 3, Humidity = 40 });
                m.Click("bADRefresh");
                // Refresh puts the end at the current time, allowing five seconds of test run
                // time.
                Assert.InRange(to.Value, DateTime.Now.AddSeconds(-5), DateTime.Now);
                // The 8 original readings plus the new one.
                Assert.Equal(9, m.Get<Analysis>("Analysis").Points.Count);
            }
        }

        [Fact]
        public void TheReadingsTableColoursReadingsBeyondTheLimitsAndExportsThemToASylkFile()
        {
            using (MainForm m = new MainForm())
            {
                FRIDGE f = View(m, USER.LEVEL.WRITER);
                DateTime open = DateTime.Now.AddMinutes(-30);
                // The note holds a semicolon to check how the export escapes it.
                m.Data.Insert(new ERROR { FId = f.Id, When = open, Closed = open, Mode = ERROR.MODE.TEMPERATURE, Description = "door", Correction = "shut", Note = "ajar; seen" });
                string file = Path.Combine(m.Folder, "export.slk");
                bool shown = false;
                MainForm.Answer(t =>
                {
                    ListView lvData = MainForm.Find<ListView>(t, "lvData");
                    Assert.Equal(3, lvData.Columns.Count);
                    Assert.Equal(8, lvData.Items.Count);
                    // Item 4 is the fifth reading in time order (i = 4), the one at 12.
                    Assert.Equal(UNIT.TEMPERATURE.GetValue(12), lvData.Items[4].SubItems[1].Text);
                    // This background marks a reading beyond the limits; the neighbouring reading
                    // has none.
                    Assert.Equal(System.Drawing.Color.FromArgb(247, 174, 136), lvData.Items[4].SubItems[1].BackColor);
                    Assert.NotEqual(System.Drawing.Color.FromArgb(247, 174, 136), lvData.Items[3].SubItems[1].BackColor);
                    // The answer is queued before the export opens the save dialog.
                    SaveAs(file, "B_F.SLK");
                    MainForm.Press(t, "bExport");
                    MainForm.Press(t, "bClose");
                    shown = true;
                });
                // Mono's dialog starts on the desktop folder, which must exist.
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", m.Folder);
                try
                {
                    m.Click("bADTable");
                }
                finally
                {
                    // Cleared even when the table fails, so later tests start from the usual
                    // desktop.
                    Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", null);
                }
                Assert.True(shown);

                string[] lines = File.ReadAllLines(file);
                // A SYLK file starts with an ID record and ends with an E record.
                Assert.Equal("ID;PSCALC3", lines[0]);
                Assert.Equal("E", lines.Last());
                Assert.Contains("C;Y2;X2;K\"B\"", lines);
                Assert.Contains("C;Y3;X2;K\"F\"", lines);
                Assert.Contains(lines, l => l.EndsWith(";X2;K\"door\""));
                Assert.Contains(lines, l => l.EndsWith(";X3;K\"shut\""));
                // Inside a SYLK string a semicolon is written twice, so "ajar; seen" becomes
                // "ajar;; seen".
                Assert.Contains(lines, l => l.EndsWith(";X4;K\"ajar;; seen\""));
                // An empty field is still written, as an empty quoted string.
                Assert.Contains(lines, l => l.EndsWith(";X6;K\"\""));
                // Readings are numbers with a dot, whatever the culture: eight rows, the fifth 12.
                string twelve = UNIT.TEMPERATURE.GetValue(12, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                // Readings are the unquoted cells of column 2. The quoted cells there are texts
                // such as the group and the description.
                string[] readings = lines.Where(l => l.Contains(";X2;K") && !l.Contains("\"")).ToArray();
                Assert.Equal(8, readings.Length);
                Assert.EndsWith(";X2;K" + twelve, readings[4]);
            }
        }

        [Fact]
        public void ANonConformityIsAddedOnTheDetailedGraphAndClosedThereButNotByLookersOn()
        {
            using (MainForm m = new MainForm())
            {
                FRIDGE f = View(m, USER.LEVEL.WRITER);
                bool shown = false;
                MainForm.Answer(g =>
                {
                    Chart chart = MainForm.Find<Chart>(g, "cADGraph");
                    // The answer is queued before the double-click that opens the non-conformity
                    // dialog.
                    MainForm.Answer(e =>
                    {
                        Assert.True(MainForm.Find<TextBox>(e, "tbWhat").Enabled);
                        MainForm.Find<TextBox>(e, "tbWhat").Text = "too warm";
                        MainForm.Press(e, "bOk");
                    });
                    DoubleClick(chart, "sT");
                    // A double-click on the temperature series adds one open non-conformity
                    // marker.
                    Assert.Single(chart.Series["sOpenT"].Points);

                    // A correction typed on its marker is stored with OK alone.
                    MainForm.Answer(e =>
                    {
                        MainForm.Find<TextBox>(e, "tbCorrection").Text = "door open";
                        MainForm.Press(e, "bOk");
                    });
                    DoubleClick(chart, "sOpenT");
                    Assert.Equal("door open", m.Data.Errors(f).Single().Correction);

                    // Closed on its marker: it moves to the closed ones.
                    MainForm.Answer(e =>
                    {
                        // Once created, a non-conformity's description can no longer be edited.
                        Assert.False(MainForm.Find<TextBox>(e, "tbWhat").Enabled);
                        MainForm.Find<TextBox>(e, "tbCorrection").Text = "door shut";
                        // Close alone changes nothing until OK stores it.
                        MainForm.Press(e, "bClose");
                        MainForm.Press(e, "bOk");
                    });
                    DoubleClick(chart, "sOpenT");
                    Assert.Empty(chart.Series["sOpenT"].Points);
                    Assert.Single(chart.Series["sClosedT"].Points);

                    // Users who may only look get no dialog.
                    foreach (USER.LEVEL level in new[] { USER.LEVEL.YOURSELF, USER.LEVEL.GROUP })
                    {
                        m.Data.user.Level = level;
                        // Opens closes any dialog, so a wrongly shown dialog fails the assertion
                        // instead of blocking.
                        Assert.False(Opens(() => DoubleClick(chart, "sT")));
                    }
                    // The writer level is put back before the graph closes, so the view reloads as
                    // a writer.
                    m.Data.user.Level = USER.LEVEL.WRITER;
                    shown = true;
                    MainForm.Press(g, "bCancel");
                });
                m.Click("bGraph");
                Assert.True(shown);

                ERROR error = m.Data.Errors(f).Single();
                Assert.Equal(ERROR.MODE.TEMPERATURE, error.Mode);
                Assert.Equal("too warm", error.Description);
                Assert.Equal("door shut", error.Correction);
                // Closing moves Closed past When.
                Assert.NotEqual(error.When, error.Closed);
                Assert.Single(m.Traces(TRACE.ACTION.ADD_ERROR));
                // One change trace for the correction and one for the close.
                Assert.Equal(2, m.Traces(TRACE.ACTION.CHANGE_ERROR, "too warm").Length);
                // The view took the new non-conformity in.
                Assert.Equal(new[] { "too warm" }, Column(m.Get<ListView>("lvADErrors"), 2));
            }
        }

        [Fact]
        public void ANonConformityIsClosedFromTheListButNotByPlainUsers()
        {
            using (MainForm m = new MainForm())
            {
                // CHECKOUT is a level allowed to close a non-conformity from the list.
                FRIDGE f = View(m, USER.LEVEL.CHECKOUT);
                DateTime open = DateTime.Now.AddMinutes(-30);
                m.Data.Insert(new ERROR { FId = f.Id, When = open, Closed = open, Mode = ERROR.MODE.HUMIDITY, Description = "wet", Correction = "", Note = "" });
                // The refresh lists the non-conformity inserted behind the view.
                m.Click("bADRefresh");
                ListView lvADErrors = m.Get<ListView>("lvADErrors");
                MainForm.Select(lvADErrors, lvADErrors.Items[0].Text);

                foreach (USER.LEVEL level in new[] { USER.LEVEL.USER, USER.LEVEL.NONE })
                {
                    m.Data.user.Level = level;
                    Assert.False(Opens(() => m.Call("lvADErrors_DoubleClick", lvADErrors, EventArgs.Empty)));
                }
                m.Data.user.Level = USER.LEVEL.CHECKOUT;
                // Closed, then cancelled: the listed one stays open.
                MainForm.Answer(e =>
                {
                    MainForm.Find<TextBox>(e, "tbCorrection").Text = "dried";
                    MainForm.Press(e, "bClose");
                    // Cancel discards both the close and the correction.
                    MainForm.Press(e, "bCancel");
                });
                m.Call("lvADErrors_DoubleClick", lvADErrors, EventArgs.Empty);
                ERROR listed = (ERROR)lvADErrors.SelectedItems[0].Tag;
                // Closed still equals When, so the entry is still open.
                Assert.Equal(listed.When, listed.Closed);

                MainForm.Answer(e =>
                {
                    MainForm.Find<TextBox>(e, "tbCorrection").Text = "dried";
                    MainForm.Find<TextBox>(e, "tbNote").Text = "checked";
                    MainForm.Press(e, "bClose");
                    MainForm.Press(e, "bOk");
                });
                m.Call("lvADErrors_DoubleClick", lvADErrors, EventArgs.Empty);

                ERROR error = m.Data.Errors(f).Single();
                Assert.Equal(new[] { "dried", "checked" }, new[] { error.Correction, error.Note });
                Assert.Equal(ERROR.MODE.HUMIDITY, error.Mode);
                Assert.True(error.Closed > error.When);
                // Correction, note and close are stored together under a single trace.
                Assert.Single(m.Traces(TRACE.ACTION.ERROR_MODIFIED, "wet"));
                // The list shows the change without another refresh.
                Assert.NotEqual("", lvADErrors.Items[0].SubItems[1].Text);
                Assert.Equal("dried", lvADErrors.Items[0].SubItems[3].Text);
            }
        }

        [Fact]
        public void TheManualTheWebSiteAndTheMailLinkStartTheConfiguredTargets()
        {
            // Mono runs a target that is a program on PATH: harmless scripts named like the three
            // targets stand in a folder put first on PATH and write down that they ran.
            string bin = Path.Combine(Path.GetTempPath(), "tslog21-open-" + Path.GetRandomFileName());
            string log = Path.Combine(bin, "started");
            string[] targets = { "TSLog21Manual.pdf", "http://www.vendor.example", "mailto:info@vendor.example" };
            // As a path, the web target names a file inside a folder called "http:", because the
            // double slash counts as one.
            Directory.CreateDirectory(Path.Combine(bin, "http:"));
            foreach (string t in targets)
            {
                // Each script appends the path it was run as, $0, to the log.
                File.WriteAllText(Path.Combine(bin, t), "#!/bin/sh\necho \"$0\" >> \"" + log + "\"\n");
                // The scripts must be executable before anything tries to run them.
                System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, t) + "\"").WaitForExit();
            }
            string path = Environment.GetEnvironmentVariable("PATH");
            // The folder goes first on PATH, so these scripts are found before any real program of
            // the same name.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (MainForm m = new MainForm())
                {
                    Assert.Equal(targets[0], m.Get<ResourceManager>("locRM").GetString("strManual"));
                    m.Click("bManual");
                    m.Call("llUrl_LinkClicked", null, null);
                    m.Call("llEMail_LinkClicked", null, null);
                    DateTime end = DateTime.Now.AddSeconds(10);
                    // The targets start in separate processes. The test waits up to ten seconds
                    // for all three log lines.
                    while ((!File.Exists(log) || File.ReadAllLines(log).Length < 3) && DateTime.Now < end)
                        System.Threading.Thread.Sleep(50);
                    // The scripts may finish in any order, so both sides are sorted.
                    Assert.Equal(targets.Select(t => bin + "/" + t).OrderBy(t => t), File.ReadAllLines(log).OrderBy(t => t));
                }
            }
            finally
            {
                // PATH is restored and the scripts removed even when the test fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }
    }
}
