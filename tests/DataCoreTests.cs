using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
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
                Assert.False(stored.CheckPassword("secret2019"));
                Assert.False(new USER().CheckPassword(""));
                Assert.NotEqual(USER.HashPassword("Secret2019"), USER.HashPassword("Secret2019"));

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

                db.Sql("UPDATE `WORKSTATION` SET `Enabled` = 0");
                db.Sql("UPDATE `TRACE` SET `What` = 'Nothing happened.' WHERE `Id` = 1");
                db.Sql("DELETE FROM `TRACE` WHERE `Id` = 2");

                Assert.False(db.Data.Workstations.Single().IsValid(VERSION.Last()));
                Assert.Single(db.Data.Verify(new WORKSTATION(), true, false, DateTime.MinValue, DateTime.MaxValue));
                var issues = db.Data.Verify(new TRACE(), true, true, DateTime.MinValue, DateTime.MaxValue);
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
    }
}
