using System;
using System.IO;
using System.Linq;
using System.Resources;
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
        static FRIDGE Sensor(MainForm m, BRANCH b, PROFILE p, string name)
        {
            FRIDGE f = new FRIDGE { Name = name, BId = b.Id, PId = p.Id, Temperature = true, Humidity = true };
            Assert.True(m.Data.Insert(f));
            DateTime now = DateTime.Now;
            for (int i = 8; i > 0; i--)
                Assert.True(m.Data.Insert(new RECORDING { FId = f.Id, When = now.AddMinutes(-15 * i), Temperature = i == 4 ? 12 : 4 + i % 3, Humidity = 50 + i }));
            return f;
        }

        // Logs a user of the level in and opens the view tab over the last day on group B, whose
        // one sensor F is on profile P (absolute limits 0 and 10).
        static FRIDGE View(MainForm m, USER.LEVEL level)
        {
            BRANCH b = new BRANCH { Name = "B", Reference = "R1" };
            m.Data.Insert(b);
            PROFILE p = new PROFILE { Name = "P" };
            m.Data.Insert(p);
            FRIDGE f = Sensor(m, b, p, "F");
            m.AddUser("ann", "Secret#1", level);
            Assert.True(m.Login("ann", "Secret#1"));
            // Mono raises a tab change only on a tab control that has its window.
            m.Get<TabControl>("tcMain").SelectedTab = m.Get<TabPage>("tpView");
            m.Call("tcMain_SelectedIndexChanged", null, EventArgs.Empty);
            m.Get<DateTimePicker>("dtpADFFrom").Value = DateTime.Now.AddDays(-1);
            return f;
        }

        static string[] Column(ListView list, int column)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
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
                Sensor(m, b, p, "ZETA");
                Sensor(m, b, p, "ALPHA");
                m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
                Assert.True(m.Login("ann", "Secret#1"));

                ListView lvAlarm = m.Get<ListView>("lvAlarm");
                ResourceManager locRM = m.Get<ResourceManager>("locRM");
                Assert.Equal(new[] { "ALPHA", "ZETA" }, Column(lvAlarm, 2));
                Assert.Equal(new[] { "B", "B" }, Column(lvAlarm, 1));
                Assert.All(Column(lvAlarm, 3), t => Assert.Equal(locRM.GetString("strAlarmOverAbsMax"), t));
                Assert.Same(m.Get<TabPage>("tpLogin"), m.Get<TabControl>("tcMain").SelectedTab);

                // A new sensor below its minimum shows up on the next double-click.
                FRIDGE cold = new FRIDGE { Name = "COLD", BId = b.Id, PId = p.Id, Temperature = true };
                m.Data.Insert(cold);
                m.Data.Insert(new RECORDING { FId = cold.Id, When = DateTime.Now.AddMinutes(-5), Temperature = -3, Humidity = double.NaN });
                m.Call("lvAlarm_DoubleClick", lvAlarm, EventArgs.Empty);
                Assert.Equal(new[] { "ALPHA", "COLD", "ZETA" }, Column(lvAlarm, 2));
                Assert.Equal(locRM.GetString("strAlarmAboveAbsMin"), lvAlarm.Items[1].SubItems[3].Text);

                // Sorted by the alarm text, "above" before "below" (Mono sorts a list that has its
                // window only).
                Assert.NotEqual(IntPtr.Zero, lvAlarm.Handle);
                m.Call("lvAlarm_ColumnClick", lvAlarm, new ColumnClickEventArgs(3));
                Assert.Equal(new[] { "ALPHA", "ZETA", "COLD" }, Column(lvAlarm, 2));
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
                m.Data.Insert(new ERROR { FId = f.Id, When = old, Closed = old, Description = "old", Correction = "", Note = "" });
                ComboBox cbADSFridge = m.Get<ComboBox>("cbADSFridge"), cbADProfiles = m.Get<ComboBox>("cbADProfiles");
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
                Assert.Equal(System.Drawing.Color.Red, lvADErrors.Items[0].ForeColor);
                Control stats = m.Get<Control>("ucStatisticsData");
                Assert.Equal(UNIT.TEMPERATURE.GetValue(12), MainForm.Find<Label>(stats, "lVMax1").Text);
                Assert.Equal(m.Get<ResourceManager>("locRM").GetString("strStatusOverAbsMax"), MainForm.Find<Label>(stats, "lVStatus1").Text);
                Assert.True(m.Get<Button>("bADTable").Enabled && m.Get<Button>("bADPrint").Enabled && m.Get<Button>("bGraph").Enabled);

                // Under Q the 12 is beyond the maximum only.
                cbADProfiles.SelectedIndex = 2;
                Assert.Equal(m.Get<ResourceManager>("locRM").GetString("strStatusOutLimits"), MainForm.Find<Label>(stats, "lVStatus1").Text);
                Assert.Equal(15, chart.ChartAreas["Default"].AxisY.StripLines[3].IntervalOffset);

                // The last 50 minutes hold three readings and no longer the 12.
                m.Get<DateTimePicker>("dtpADFFrom").Value = DateTime.Now.AddMinutes(-50);
                Assert.Equal(3, m.Get<Analysis>("Analysis").Points.Count);
                Assert.Equal(UNIT.TEMPERATURE.GetValue(6), MainForm.Find<Label>(stats, "lVMax1").Text);

                // A period with no readings leaves nothing to tabulate, print or graph.
                m.Get<DateTimePicker>("dtpADFFrom").Value = DateTime.Now.AddMinutes(-10);
                Assert.Empty(m.Get<Analysis>("Analysis").Points);
                Assert.False(m.Get<Button>("bADTable").Enabled || m.Get<Button>("bADPrint").Enabled || m.Get<Button>("bGraph").Enabled);
            }
        }

        [Fact]
        public void RefreshMovesThePeriodsEndToNowAndTakesInNewReadings()
        {
            using (MainForm m = new MainForm())
            {
                FRIDGE f = View(m, USER.LEVEL.WRITER);
                DateTimePicker to = m.Get<DateTimePicker>("dtpADFTo");
                to.Value = DateTime.Now.AddMinutes(-20);
                Assert.Equal(7, m.Get<Analysis>("Analysis").Points.Count);
                m.Data.Insert(new RECORDING { FId = f.Id, When = DateTime.Now.AddSeconds(-1), Temperature = 3, Humidity = 40 });
                m.Click("bADRefresh");
                Assert.InRange(to.Value, DateTime.Now.AddSeconds(-5), DateTime.Now);
                Assert.Equal(9, m.Get<Analysis>("Analysis").Points.Count);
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
            Directory.CreateDirectory(Path.Combine(bin, "http:"));
            foreach (string t in targets)
            {
                File.WriteAllText(Path.Combine(bin, t), "#!/bin/sh\necho \"$0\" >> \"" + log + "\"\n");
                System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, t) + "\"").WaitForExit();
            }
            string path = Environment.GetEnvironmentVariable("PATH");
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
                    while ((!File.Exists(log) || File.ReadAllLines(log).Length < 3) && DateTime.Now < end)
                        System.Threading.Thread.Sleep(50);
                    Assert.Equal(targets.Select(t => bin + "/" + t).OrderBy(t => t), File.ReadAllLines(log).OrderBy(t => t));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }
    }
}
