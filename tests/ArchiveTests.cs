using System;
using System.Linq;
using System.Resources;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    public class ArchiveTests
    {
        // Texts are their own keys, so a test sees which one was chosen.
        class Keys : ResourceManager
        {
            public override string GetString(string name)
            {
                return name;
            }
        }

        static FRIDGE Fridge(Database data, BRANCH b, PROFILE p, string name)
        {
            // PId 0 means no profile; both channels are switched on so both are analysed.
            FRIDGE f = new FRIDGE { Name = name, BId = b.Id, PId = p == null ? 0 : p.Id, Temperature = true, Humidity = true };
            Assert.True(data.Insert(f));
            return f;
        }

        static void Reading(Database data, FRIDGE f, DateTime when, double t, double h)
        {
            Assert.True(data.Insert(new RECORDING { FId = f.Id, When = when, Temperature = t, Humidity = h }));
        }

        [Fact]
        public void AnalysisSkipsMissingValuesAndReportsPointsBeyondTheLimits()
        {
            using (TestDb db = new TestDb())
            {
                BRANCH b = new BRANCH { Name = "B" };
                db.Data.Insert(b);
                PROFILE p = new PROFILE { Name = "P", HMax = 65 };
                db.Data.Insert(p);
                FRIDGE f = Fridge(db.Data, b, p, "F");
                DateTime t0 = new DateTime(2024, 1, 1, 12, 0, 0);
                Reading(db.Data, f, t0, 4, 50);
                Reading(db.Data, f, t0.AddMinutes(15), 6, 60);
                Reading(db.Data, f, t0.AddMinutes(30), double.NaN, 70);
                Reading(db.Data, f, t0.AddMinutes(45), 12, double.NaN);
                // Outside the one-hour window, so it must not count.
                Reading(db.Data, f, t0.AddDays(1), 99, 99);

                Analysis a = new Analysis(db.Data, b, f, t0, t0.AddHours(1), new Keys());
                a.Calculate(p);
                // The four readings in the window are kept as points, NaN included; the day-later
                // one is not.
                Assert.Equal(4, a.Points.Count);
                Assert.True(double.IsNaN(a.Points[2].What[RECORDING.CHANNEL_TEMPERATURE]));
                Assert.Equal(3, a.ChannelPointCount[RECORDING.CHANNEL_TEMPERATURE]);
                Assert.Equal(3, a.ChannelPointCount[RECORDING.CHANNEL_HUMIDITY]);
                Assert.Equal(0, a.ChannelPointCount[RECORDING.CHANNEL_DELTAPRESSURE]);
                // NaN is skipped: (4 + 6 + 12) / 3 = 22 / 3, about 7.333.
                Assert.Equal(22.0 / 3, a.Avg, 6);
                Assert.Equal(12, a.Max.Temperature);
                Assert.Equal(t0, a.Min.When);
                // (50 + 60 + 70) / 3 = 60, with the NaN humidity left out.
                Assert.Equal(60, a.HAvg, 6);
                Assert.Equal(70, a.HMax.Humidity);
                // Mean kinetic temperature weights high values more, so it falls between the mean
                // and the maximum of 12.
                Assert.InRange(a.MKT, a.Avg, 12);
                // 12 is above the profile's default absolute maximum; with AbsoluteMax 15 below it
                // is only outside the limits.
                Assert.Equal("strStatusOverAbsMax", a.Status);
                // 70 is above HMax 65.
                Assert.Equal("strStatusOutLimits", a.HStatus);
                // No sensor gives delta pressure, so its status is no data and its values are NaN.
                Assert.Equal("strStatusNoData", a.PStatus);
                Assert.True(double.IsNaN(a.PMax.DeltaPressure) && double.IsNaN(a.PAvg));

                p.ActivationEnergy = double.NaN;
                p.AbsoluteMax = 15;
                a.Calculate(p);
                // A NaN activation energy makes MKT NaN.
                Assert.True(double.IsNaN(a.MKT));
                Assert.Equal("strStatusOutLimits", a.Status);
                // With no profile there are no limits to check against.
                a.Calculate(null);
                Assert.Equal("strStatusNoCheck", a.Status);
            }
        }

        [Fact]
        public void ADeletedFridgeOrBranchLeavesItsListButNotTheListWithDeletedOnes()
        {
            using (TestDb db = new TestDb())
            {
                BRANCH b = new BRANCH { Name = "B" }, gone = new BRANCH { Name = "GONE", Deleted = true };
                db.Data.Insert(b);
                db.Data.Insert(gone);
                FRIDGE live = Fridge(db.Data, b, null, "LIVE"), dead = Fridge(db.Data, b, null, "DEAD");
                dead.Deleted = true;
                Assert.True(db.Data.Update(dead));

                Assert.Equal(new[] { "B" }, db.Data.Branches.Select(x => x.Name));
                Assert.Equal(new[] { "LIVE" }, db.Data.Fridges(b, false).Select(x => x.Name));
                // The list is in name order, not insertion order.
                Assert.Equal(new[] { "DEAD", "LIVE" }, db.Data.Fridges(b, true).Select(x => x.Name));
                Assert.True(db.Data.Fridges(b, true).All(x => x.IsValid(VERSION.Last())));
            }
        }

        [Fact]
        public void ASecondNodeWithTheSameSerialAndSensorIsRefusedAsADuplicate()
        {
            using (TestDb db = new TestDb())
            {
                Assert.True(db.Data.Insert(new NODE(NODE.TYPE.LORA, "D01411E000000001", 1)));
                Assert.True(db.Data.Insert(new NODE(NODE.TYPE.LORA, "D01411E000000001", 2)));
                // Same serial and sensor as the first insert, with only the type member written
                // differently, and it is still refused.
                Assert.False(db.Data.Insert(new NODE(NODE.TYPE.LoRa, "D01411E000000001", 1)));
                // The failure is reported as a duplicate, not as some other error.
                Assert.True(db.Data.LastErrorIsDuplicated());

                var nodes = db.Data.NodesByUId("D01411E000000001");
                // Ordered by sensor number.
                Assert.Equal(new[] { 1, 2 }, nodes.Select(n => n.Sensor));
                Assert.Equal(NODE.TYPE.LORANODE, nodes[0].Type);
                // A node not linked to a sensor has FId -1.
                Assert.Equal(-1, nodes[0].FId);
            }
        }

        [Fact]
        public void AlarmsListReadingsBeyondTheLimitsAndSilentFridges()
        {
            using (TestDb db = new TestDb())
            {
                BRANCH b = new BRANCH { Name = "B" };
                db.Data.Insert(b);
                PROFILE p = new PROFILE { Name = "P" };
                db.Data.Insert(p);
                FRIDGE hot = Fridge(db.Data, b, p, "HOT"), silent = Fridge(db.Data, b, p, "SILENT");
                DateTime now = DateTime.Now;
                Reading(db.Data, hot, now.AddHours(-2), 5, 50);
                Reading(db.Data, hot, now.AddHours(-1), 11, 50);
                Reading(db.Data, hot, now.AddMinutes(-10), 5, 50);
                Reading(db.Data, silent, now.AddDays(-2), -3, 50);

                var alarms = db.Data.UpdateAlarm(new Keys(), now.AddDays(-1), now.AddHours(-3));
                // One alarm per sensor, even though HOT has several readings.
                Assert.Equal(2, alarms.Count);
                Assert.Equal("strAlarmNoDataInTime", alarms.Single(x => x.F.Name == "SILENT").ToString());
                Alarm a = alarms.Single(x => x.F.Name == "HOT");
                Assert.Equal("strAlarmOverAbsMax", a.ToString());
                Assert.Equal("B", a.B.Name);
                // The alarm time is that of the reading of 11 one hour ago, not of the latest
                // reading.
                Assert.Equal(now.AddHours(-1), a.When, TimeSpan.FromMilliseconds(1));

                var late = db.Data.UpdateAlarm(new Keys(), now.AddDays(-3), DateTime.MinValue);
                // With the window starting three days back, SILENT's two-day-old reading of -3
                // falls inside it and gives the alarm.
                Assert.Equal("strAlarmAboveAbsMin", late.Single(x => x.F.Name == "SILENT").ToString());
            }
        }

        [Fact]
        public void EventsAreReadBackOnlyWithinThePeriodAndUnviewedUntilSigned()
        {
            using (TestDb db = new TestDb())
            {
                DateTime t0 = new DateTime(2024, 3, 1, 8, 0, 0);
                Assert.True(db.Data.Insert(new EVENT { When = t0, Source = "HOT", Description = "in" }));
                // Two days after t0, outside both queries.
                Assert.True(db.Data.Insert(new EVENT { When = t0.AddDays(2), Description = "out" }));

                EVENT e = db.Data.Events(t0.AddHours(-1), t0.AddDays(1)).Single();
                Assert.Equal("in", e.Description);
                // An unviewed event reads back with an empty Viewer, not null.
                Assert.Equal(string.Empty, e.Viewer);
                e.Viewer = "A B";
                e.ViewedOn = t0.AddHours(1);
                Assert.True(db.Data.Update(e));
                // An event exactly at t0 is found with both bounds equal to t0, so both bounds are
                // inclusive.
                Assert.Equal("A B", db.Data.Events(t0, t0).Single().Viewer);
            }
        }
    }
}
