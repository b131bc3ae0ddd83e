using System;
using System.Collections.Generic;
using System.Linq;
using TSLog21Data;
using TSLog21Data.SHIFT;
using Xunit;

namespace TSLog21.Tests
{
    public class AlarmDataTests
    {
        [Fact]
        public void AUserAddedToAGroupIsListedUntilRemovedOrDeleted()
        {
            using (TestDb db = new TestDb())
            {
                ALARM_USER anna = new ALARM_USER { Name = "Anna" }, bruno = new ALARM_USER { Name = "Bruno" };
                ALARM_GROUP night = new ALARM_GROUP { Name = "Night" };
                Assert.True(db.Data.Insert(anna) && db.Data.Insert(bruno) && db.Data.Insert(night));
                Assert.True(db.Data.Insert(new ALARM_GROUP_USER { GId = night.Id, UId = anna.Id }));
                Assert.True(db.Data.Insert(new ALARM_GROUP_USER { GId = night.Id, UId = bruno.Id }));
                // A second insert of the same group/user pair fails.
                Assert.False(db.Data.Insert(new ALARM_GROUP_USER { GId = night.Id, UId = bruno.Id }));
                Assert.Equal(new[] { "Anna", "Bruno" }, db.Data.AlarmGroupUsers(night.Id).Select(u => u.Name));
                Assert.Equal("Night", db.Data.AlarmGroupsUser(anna.Id).Single().Name);

                // Deleted is a flag: the user disappears from the group's list and from Items, but
                // the row stays.
                bruno.Deleted = true;
                Assert.True(db.Data.Update(bruno));
                Assert.Equal("Anna", db.Data.AlarmGroupUsers(night.Id).Single().Name);
                // One of the two alarm users is left, since Items skips the deleted one.
                Assert.Single(db.Data.Items(typeof(ALARM_USER)));

                Assert.True(db.Data.RemoveUserFromGroup(night.Id, anna.Id));
                Assert.Empty(db.Data.AlarmGroupUsers(night.Id));
                Assert.Empty(db.Data.AlarmGroupsUser(anna.Id));
            }
        }

        [Fact]
        public void ShiftsAndSubscriptionsComeBackAsStored()
        {
            using (TestDb db = new TestDb())
            {
                REPEAT_WEEK week = new REPEAT_WEEK();
                week.Days[DayOfWeek.Tuesday] = true;
                REPEAT.TIME_RANGE tr = new REPEAT.TIME_RANGE { From = new DateTime(2024, 1, 1, 9, 0, 0), To = new DateTime(2024, 1, 1, 13, 0, 0) };
                // Time ranges are keyed by the ticks of their From.
                week.TimeRanges.Add(tr.From.Ticks, tr);
                // The shift belongs to alarm user 7. User 8 has none, so that lookup comes back
                // empty.
                ALARM_SHIFT shift = new ALARM_SHIFT { AUId = 7, Mode = ALARM_SHIFT.MODE.EXCLUDE, Repeat = week };
                Assert.True(db.Data.Insert(shift));

                ALARM_SHIFT stored = db.Data.AlarmUserShifts(7).Single();
                Assert.True(stored.IsValid(VERSION.Last()));
                Assert.Equal(ALARM_SHIFT.TYPE.WEEK_BY_DAY, stored.Type);
                Assert.IsType<REPEAT_WEEK>(stored.Repeat);
                Assert.Equal(week.Data, stored.Repeat.Data);
                // 2 January 2024 is a Tuesday, and 12:59 lies inside 9:00–13:00.
                Assert.True(stored.Repeat.Inside(new DateTime(2024, 1, 2, 12, 59, 0)));
                Assert.Empty(db.Data.AlarmUserShifts(8));

                // An edit that changes the kind of rule changes the stored type with it.
                stored.Repeat = new REPEAT_YEAR_DATE { Month = 2, Day = 29 };
                Assert.True(db.Data.Update(stored));
                Assert.Equal(ALARM_SHIFT.TYPE.YEAR, db.Data.AlarmUserShifts(7).Single().Type);

                ALARM_MUSK musk = new ALARM_MUSK { Destination = ALARM_MUSK.DESTINATION.USER_FUNCTION, DestinationId = 7, Source = ALARM_MUSK.SOURCE.FRIDGE, SourceId = 3, SourceChannel = 1, Type = ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_NAN };
                // Before the insert the Id is -1.
                Assert.Equal(-1, musk.Id);
                Assert.True(db.Data.Insert(musk));
                Assert.Empty(db.Data.AlarmMusks(ALARM_MUSK.DESTINATION.ALARM_GROUP, 7));
                ALARM_MUSK back = db.Data.AlarmMusks(ALARM_MUSK.DESTINATION.USER_FUNCTION, 7).Single();
                // Comparing as object arrays checks all four fields in one assert.
                Assert.Equal(new object[] { ALARM_MUSK.SOURCE.FRIDGE, 3, 1, ALARM_STATUS.ALARM_TYPE.FRIDGE_TEMP_NAN }, new object[] { back.Source, back.SourceId, back.SourceChannel, back.Type });
                Assert.True(db.Data.Delete(back) && db.Data.Delete(stored));
                Assert.Empty(db.Data.AlarmMusks(ALARM_MUSK.DESTINATION.USER_FUNCTION, 7));
            }
        }

        [Fact]
        public void AlarmSettingsAreSavedAndReadBackWithTheirChanges()
        {
            using (TestDb db = new TestDb())
            {
                CONFIGURATION config = new CONFIGURATION(CONFIGURATION.TYPE.Alarm);
                config.Data = new CONFIGURATION_SETTINGS_ALARM(DateTime.Now).Data;
                Assert.True(db.Data.Insert(config));

                // As ucAlarmConfiguration: snapshot by Clone, edits, Changes against the snapshot.
                CONFIGURATION stored = db.Data.Configuration(CONFIGURATION.TYPE.ALARM);
                CONFIGURATION_SETTINGS_ALARM als = CONFIGURATION_SETTINGS_ALARM.C4D(stored);
                // The snapshot must be taken before the edits, or Changes has nothing to compare
                // against.
                CONFIGURATION_SETTINGS_ALARM old = (CONFIGURATION_SETTINGS_ALARM)als.Clone();
                als.Alarm_node_timeout = new TimeSpan(5, 0, 0);
                // The offset change is not among the changes the test expects below, so Changes
                // leaves it out.
                als.Alarm_system_Offset = als.Alarm_system_Offset.AddDays(1);
                als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].humidity = false;
                als.Battery_values_LORA.Low = 3.1;
                stored.Data = als.Data;
                Assert.True(db.Data.Update(stored));

                CONFIGURATION_SETTINGS_ALARM back = CONFIGURATION_SETTINGS_ALARM.C4D(stored.When, db.Data.Configuration(CONFIGURATION.TYPE.Alarm).Data);
                Assert.Equal(new TimeSpan(5, 0, 0), back.Alarm_node_timeout);
                Assert.False(back.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].humidity);
                // The alarm humidity switch was not touched and stays on.
                Assert.True(back.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].humidity);
                List<CHANGE> changes = back.Changes(old);
                Assert.Equal(new[] { "Node timeout", "Event humidity", "LORA battery Low" }, changes.Select(c => c.What));
                // A TimeSpan change is reported as "hh:mm:ss": 5 hours gives "05:00:00".
                Assert.Equal("05:00:00", changes[0].NewValue);
            }
        }
    }
}
