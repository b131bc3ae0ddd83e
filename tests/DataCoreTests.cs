using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    /// <summary>
    /// Each test builds its own TestDb and disposes it at the end, so no rows carry over from one
    /// test to the next.
    /// </summary>
    public class DataCoreTests
    {
        [Fact]
        public void TheInstallUserIsStoredWithAHashedPasswordThatOnlyItsPasswordOpens()
        {
            using (TestDb db = new TestDb())
            {
                USER user = new USER();
                user.Login = "INSTALL USER";
                user.Level = USER.LEVEL.SYSTEM;
                user.Enabled = true;
                user.Expiry = DateTime.Now.AddDays(1.0);
                user.Password = USER.HashPassword("Secret2019");
                Assert.True(db.Data.Insert(user));

                USER stored = db.Data.Users.Single();
                Assert.NotEqual("Secret2019", stored.Password);
                Assert.True(stored.IsValid(VERSION.Last()));
                Assert.True(stored.CheckPassword("Secret2019"));
                // The check is case-sensitive.
                Assert.False(stored.CheckPassword("secret2019"));
                // A user that was never given a password does not open, not even with an empty
                // one.
                Assert.False(new USER().CheckPassword(""));
                Assert.NotEqual(USER.HashPassword("Secret2019"), USER.HashPassword("Secret2019"));

                // An empty string means the password is accepted. Any other text gives the reason
                // it was refused: here a shorter password, one with letters only, and one with
                // digits only.
                Assert.Equal("", USER.PasswordEnforcement("Secret2019"));
                Assert.NotEqual("", USER.PasswordEnforcement("Se2019"));
                Assert.NotEqual("", USER.PasswordEnforcement("SecretSecret"));
                Assert.NotEqual("", USER.PasswordEnforcement("20192019"));
            }
        }

        [Fact]
        public void ARowEditedBehindTheProgramsBackFailsItsHashAndTheVerification()
        {
            using (TestDb db = new TestDb())
            {
                WORKSTATION w = new WORKSTATION();
                w.Name = "INSTALL WORKSTATION";
                w.When = DateTime.Now;
                w.Enabled = true;
                Assert.True(db.Data.Insert(w));
                db.Data.workstation = w;
                db.Data.AddTrace(TRACE.ACTION.START, "Program started.");
                db.Data.AddTrace(TRACE.ACTION.USER_LOGIN, "User logged in.");
                db.Data.AddTrace(TRACE.ACTION.USER_LOGOUT, "User logged out.");
                Assert.True(db.Data.Workstations.Single().IsValid(VERSION.Last()));
                Assert.Empty(db.Data.Verify(new TRACE(), true, true, DateTime.MinValue, DateTime.MaxValue));

                // These statements bypass the program, so the stored hashes no longer match the
                // rows.
                db.Sql("UPDATE `WORKSTATION` SET `Enabled` = 0");
                db.Sql("UPDATE `TRACE` SET `What` = 'Nothing happened.' WHERE `Id` = 1");
                db.Sql("DELETE FROM `TRACE` WHERE `Id` = 2");

                Assert.False(db.Data.Workstations.Single().IsValid(VERSION.Last()));
                // Disabling the workstation is caught as one issue against its row.
                Assert.Single(db.Data.Verify(new WORKSTATION(), true, false, DateTime.MinValue, DateTime.MaxValue));
                var issues = db.Data.Verify(new TRACE(), true, true, DateTime.MinValue, DateTime.MaxValue);
                // There are two issues: the edited trace 1, and the gap that deleting trace 2 left
                // in the ids. The gap is reported as the range "2 to 2". The issues come back as
                // HACKED traces and are not written to the table.
                Assert.Equal(2, issues.Count);
                Assert.All(issues, t => Assert.Equal(TRACE.ACTION.HACKED, t.Action));
                Assert.Contains("TRACE record 1", issues[0].What);
                Assert.Contains("2 to 2", issues[1].What);
                Assert.Equal("INSTALL WORKSTATION", issues[0].WName);
            }
        }

        [Fact]
        public void TheLogbookFiltersTracesByWorkstationUserAndAuditMode()
        {
            using (TestDb db = new TestDb())
            {
                USER u1 = new USER { Login = "ONE" }, u2 = new USER { Login = "TWO" };
                WORKSTATION w1 = new WORKSTATION { Name = "W1" }, w2 = new WORKSTATION { Name = "W2" };
                db.Data.Insert(u1); db.Data.Insert(u2); db.Data.Insert(w1); db.Data.Insert(w2);
                // This trace is added before any user or workstation is set. It appears only when
                // neither filter is given.
                db.Data.AddTrace(TRACE.ACTION.START, "no one");
                db.Data.user = u1; db.Data.workstation = w1;
                db.Data.AddTrace(TRACE.ACTION.USER_LOGIN, "one at w1");
                db.Data.user = u2;
                db.Data.AddTrace(TRACE.ACTION.USER_LOGIN, "two at w1", "before", "after");
                db.Data.workstation = w2;
                db.Data.AddTrace(TRACE.ACTION.USER_LOGIN, "two at w2");

                DateTime from = DateTime.Now.AddMinutes(-1), to = DateTime.Now.AddMinutes(1);
                var all = db.Data.Traces(from, to, null, null, Database.AUDIT_MODE.ALL);
                Assert.Equal(new[] { "no one", "one at w1", "two at w1", "two at w2" }, all.Select(t => t.What));
                Assert.Equal(new[] { "two at w1", "two at w2" }, db.Data.Traces(from, to, null, u2, Database.AUDIT_MODE.ALL).Select(t => t.What));
                Assert.Equal(new[] { "one at w1", "two at w1" }, db.Data.Traces(from, to, w1, null, Database.AUDIT_MODE.ALL).Select(t => t.What));
                TRACE t2 = db.Data.Traces(from, to, w1, u2, Database.AUDIT_MODE.ALL).Single();
                Assert.Equal("TWO", t2.ULogin);
                Assert.Equal("W1", t2.WName);
                Assert.Equal("after", t2.After);
                Assert.Empty(db.Data.Traces(from.AddHours(1), to.AddHours(1), null, null, Database.AUDIT_MODE.ALL));

                db.Data.Audit(t2);
                Assert.Equal("two at w1", db.Data.Traces(from, to, null, null, Database.AUDIT_MODE.AUDITED).Single().What);
                Assert.Equal(3, db.Data.Traces(from, to, null, null, Database.AUDIT_MODE.NOT_AUDITED).Count);
                Assert.Empty(db.Data.Verify(new TRACE(), true, true, from, to));
            }
        }

        [Fact]
        public void SettingsSavedInARowWithoutATypeAreFoundUnderTheirAliasTypes()
        {
            using (TestDb db = new TestDb())
            {
                // As the setup page saves a user's settings when the user has no row yet.
                CONFIGURATION_SETTINGS_USER settings = CONFIGURATION_SETTINGS_USER.C4D(DateTime.Now, null);
                settings.AlarmDays = 3;
                settings.Signature.SignatureMode = CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST_AND_LAST_ACTIONS;
                Assert.Equal(new[] { "AlarmDays", "Signature" }, settings.Changes().Select(c => c.What));
                CONFIGURATION configuration = new CONFIGURATION();
                // The row is given a level but no type. It must still be found as a USER row of
                // level 7, and never as one of level 8.
                configuration.Level = 7;
                configuration.Data = settings.Data;
                Assert.True(db.Data.Insert(configuration));

                Assert.Null(db.Data.Configuration(CONFIGURATION.TYPE.USER, 8));
                CONFIGURATION c = db.Data.Configuration(CONFIGURATION.TYPE.USER, 7);
                CONFIGURATION_SETTINGS_USER read = CONFIGURATION_SETTINGS_USER.C4D(c.When, c.Data);
                Assert.Equal(3, read.AlarmDays);
                // The mode is saved under one name and read back under the other.
                Assert.Equal(CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST_AND_LAST_PAGE, read.Signature.SignatureMode);
                // Settings that have just been read report no changes.
                Assert.Empty(read.Changes());

                // The application and workstation rows, made at start-up and read under other names.
                CONFIGURATION application = new CONFIGURATION(CONFIGURATION.TYPE.application);
                application.Data = new CONFIGURATION_SETTINGS_TSLOG21(DateTime.Now).Data;
                db.Data.Insert(application);
                CONFIGURATION station = new CONFIGURATION(CONFIGURATION.TYPE.application_for_workstation, 7);
                station.Data = new CONFIGURATION_SETTINGS_WORKSTATION(DateTime.Now).Data;
                db.Data.Insert(station);
                Assert.Equal(application.Id, db.Data.Configuration(CONFIGURATION.TYPE.TSLOG21).Id);
                c = db.Data.Configuration(CONFIGURATION.TYPE.WORKSTATION, 7);
                Assert.Equal(station.Id, c.Id);

                CONFIGURATION_SETTINGS_WORKSTATION ws = CONFIGURATION_SETTINGS_WORKSTATION.C4D(c.When, c.Data);
                ws.LastUserName = "ONE";
                c.Data = ws.Data;
                Assert.True(db.Data.Update(c));
                CHANGE change = ws.Changes().Single();
                Assert.Equal("LastUserName", change.What);
                Assert.Equal("ONE", change.NewValue);
                c = db.Data.Configuration(CONFIGURATION.TYPE.TSLOG21_WORKSTATION, 7);
                Assert.Equal("ONE", CONFIGURATION_SETTINGS_WORKSTATION.C4D(c.When, c.Data).LastUserName);
                // Data that cannot be read gives settings in which Enableprofiles is still true.
                Assert.True(CONFIGURATION_SETTINGS_TSLOG21.C4D(DateTime.Now, new byte[] { 1, 2 }).Enableprofiles);
            }
        }

        [Fact]
        public void ABackupRestoredIntoAnEmptyDatabaseGivesTheSameRows()
        {
            string file = Path.Combine(Path.GetTempPath(), "tslog21-backup-" + Guid.NewGuid().ToString("N") + ".sql");
            try
            {
                using (TestDb source = new TestDb())
                using (TestDb target = new TestDb())
                {
                    // The strings hold quotes, backslashes, semicolons and a newline, all of which
                    // a SQL dump must carry through unchanged.
                    USER user = new USER { Login = "O'Brien \\ ;", FirstName = "two\nlines;", Signature = new byte[] { 0, 39, 92, 10, 255 }, Expiry = DateTime.Now };
                    source.Data.Insert(user);
                    source.Data.user = user;
                    for (int i = 0; i < 150; i++) source.Data.AddTrace(TRACE.ACTION.UPDATED, "Row " + i, "a;", "b'");
                    source.Data.Backup(file, null);

                    double last = -1;
                    // The progress callback has to end at exactly 100.
                    target.Data.Restore(file, (p, s) => last = p);
                    Assert.Equal(100, last);
                    USER restored = target.Data.Users.Single();
                    Assert.Equal(user.Login, restored.Login);
                    Assert.Equal(user.FirstName, restored.FirstName);
                    Assert.Equal(user.Signature, restored.Signature);
                    Assert.True(restored.IsValid(VERSION.Last()));
                    var traces = target.Data.Traces(DateTime.MinValue, DateTime.MaxValue, null, null, Database.AUDIT_MODE.ALL);
                    // Ids, text and hashes all match, so the restored trace chain verifies and the
                    // schema needs no upgrade.
                    Assert.Equal(source.Data.Traces(DateTime.MinValue, DateTime.MaxValue, null, null, Database.AUDIT_MODE.ALL).Select(t => t.Id + t.What + t.Hash), traces.Select(t => t.Id + t.What + t.Hash));
                    Assert.Empty(target.Data.Verify(new TRACE(), true, true, DateTime.MinValue, DateTime.MaxValue));
                    Assert.False(target.Data.UpgradeDatabaseRequired());
                }
            }
            finally
            {
                // This runs whether or not the test passed, so no dump is left in the temp folder.
                File.Delete(file);
            }
        }

        [Fact]
        public void TheConnectionTestGivesTheServersErrorTextForAWrongPassword()
        {
            using (TestDb db = new TestDb())
            {
                // An empty string means the connection worked. Otherwise the server's own error
                // text comes back.
                Assert.Equal("", new DatabaseMySql().TestDatabase(db.ConnectionString));
                string wrong = DatabaseMySql.BuildConnectionString("REMOTE", TestDb.Server, TestDb.Port, TestDb.User, "wrong");
                Database data = new DatabaseMySql(wrong);
                Assert.Contains("Access denied", data.TestDatabase());
                Assert.False(data.Connect());
            }
        }

        [Fact]
        public void EveryLevelAUserCanBeGivenOpensTabsAtLoginAndComesBackFromItsName()
        {
            foreach (USER.LEVEL level in new[] { USER.LEVEL.USER, USER.LEVEL.READER, USER.LEVEL.CHECKOUT, USER.LEVEL.WRITER,
                USER.LEVEL.ADMINISTRATOR, USER.LEVEL.SUPERADMINISTRATOR, USER.LEVEL.SYSTEM })
            {
                // Every level a user can be given opens some tab, and its name turns back into the
                // same level. NONE is the only level that opens none.
                Assert.NotEqual(USER.LEVEL.NONE, USER.TabLevel(level));
                Assert.Equal(level, USER.Level4String(USER.String4Level(level, null), null));
            }
            Assert.Equal(USER.LEVEL.NONE, USER.TabLevel(USER.LEVEL.NONE));
        }

        [Fact]
        public void AUsersPermissionsAreReplacedAndLimitHimToTheirFridges()
        {
            using (TestDb db = new TestDb())
            {
                USER user = new USER { Login = "ONE" };
                db.Data.Insert(user);
                BRANCH b = new BRANCH { Name = "B" };
                FRIDGE f1 = new FRIDGE { Name = "F1" }, f2 = new FRIDGE { Name = "F2" };
                // A user with no permission rows is permitted every fridge.
                Assert.True(user.Permitted(db.Data.Permissions(user), b, f2));

                // As the user panel adds them, before the new user has its login.
                BindingList<PERMISSION> permissions = new BindingList<PERMISSION> { PERMISSION.Encode(null, "B", "F1"), PERMISSION.Encode(null, "B", "F9") };
                db.Data.UpdatePermissions(user, permissions);
                // Each update replaces the stored rows, so only F1 is left and F9 is gone.
                db.Data.UpdatePermissions(user, new BindingList<PERMISSION> { permissions[0] });
                BindingList<PERMISSION> stored = db.Data.Permissions(user);
                Assert.Equal("F1", stored.Single().Fridge);
                Assert.True(user.Permitted(stored, b, f1));
                Assert.False(user.Permitted(stored, b, f2));
                // A list of fridges is permitted when any one of them is permitted, provided the
                // branch matches.
                Assert.True(user.Permitted(stored, b, new BindingList<FRIDGE> { f2, f1 }));
                Assert.False(user.Permitted(stored, new BRANCH { Name = "C" }, new BindingList<FRIDGE> { f1 }));
                // Names are compared after their surrounding spaces are trimmed.
                Assert.True(user.Permitted(stored[0], "B ", " F1"));
                Assert.Empty(db.Data.Permissions(new USER { Login = "TWO" }));
            }
        }

        [Fact]
        public void AMissingTableIsFoundAndCreatedByTheUpgrade()
        {
            using (TestDb db = new TestDb())
            {
                // Dropping a table must be enough to make an upgrade required. The upgrade logs
                // the name of the table it creates and leaves the new table empty.
                db.Sql("DROP TABLE `LICENSE`");
                Assert.True(db.Data.UpgradeDatabaseRequired());
                Database.StringLogHandler log = new Database.StringLogHandler();
                db.Data.Log += new Database.LogHandler(log.LogHandler);
                db.Data.UpgradeDatabase(null);
                Assert.Contains("`LICENSE`", log.ToString());
                Assert.False(db.Data.UpgradeDatabaseRequired());
                Assert.Empty(db.Data.Items(typeof(LICENSE)));
            }
        }
    }
}
