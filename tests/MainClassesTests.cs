using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LoRaNode;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    public class MainClassesTests
    {
        /// <summary>
        /// The idle timer is a WinForms timer, so it only ticks while messages are pumped.
        /// </summary>
        static void Pump(Func<bool> until, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void ChangesReporterListsTheFieldsAnEditorChangedInPlace()
        {
            USER u = new USER { Login = "ann", FirstName = "Ann", Signature = new byte[] { 1, 2 } };
            ChangesReporter reporter = new ChangesReporter(u);
            u.FirstName = "Anna";
            // The byte is changed inside the same array, and it must still be reported.
            u.Signature[0] = 9;
            Dictionary<string, ChangesReporter.CHANGE> changes = reporter.GetChanges(u);
            Assert.Equal(new[] { "FirstName", "Signature" }, changes.Keys.OrderBy(k => k));
            Assert.Equal("Ann", changes["FirstName"].Before);
            Assert.Equal("Anna", changes["FirstName"].After);
            // A reporter made after the edits finds nothing.
            Assert.Empty(new ChangesReporter(u).GetChanges(u));
        }

        [Fact]
        public void TheIdleFilterRestartsTheTimerThatLoginCreatesAfterIt()
        {
            // Registered at start-up, while IdleTimer is still null.
            Type filterType = typeof(TSLog21Main).GetNestedType("LeaveIdleMessageFilter", BindingFlags.NonPublic);
            // Made before IdleTimer is set. The restart below shows that the filter reaches the
            // timer set afterwards.
            IMessageFilter filter = (IMessageFilter)Activator.CreateInstance(filterType, new object[] { null });
            FieldInfo idleTimer = typeof(TSLog21Main).GetField("IdleTimer", BindingFlags.NonPublic | BindingFlags.Static);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 3000 })
            {
                int ticks = 0;
                timer.Tick += (s, e) => ticks++;
                // IdleTimer is static, so it is set with no instance and reset in finally for the
                // other tests.
                idleTimer.SetValue(null, timer);
                try
                {
                    timer.Start();
                    // Timeline: start at 0, message at about 1.5 s restarts the 3 s interval,
                    // check at about 3.75 s, which is past the first deadline but before the
                    // restarted one at about 4.5 s.
                    Pump(() => false, 1500);
                    Message key = Message.Create(IntPtr.Zero, 0x0100, IntPtr.Zero, IntPtr.Zero);
                    // False: the filter lets the message through after restarting the timer.
                    Assert.False(filter.PreFilterMessage(ref key));
                    // Past the first deadline, short of the restarted one.
                    Pump(() => false, 2250);
                    Assert.Equal(0, ticks);
                    // Exactly one tick, from the restarted interval.
                    Pump(() => ticks > 0, 5000);
                    Assert.Equal(1, ticks);
                }
                finally
                {
                    idleTimer.SetValue(null, null);
                }
            }
        }

        [Fact]
        public void ClockSyncQueuesTheSetDateTimeCommandForEachGatewayUntilAborted()
        {
            using (TestDb db = new TestDb())
            {
                Assert.True(db.Data.Insert(new GATEWAY { Name = "GW1", Type = GATEWAY.TYPE.LORA }));
                Assert.True(db.Data.Insert(new GATEWAY { Name = "GW2", Type = GATEWAY.TYPE.EAPL }));
                // Sync runs until the thread is aborted.
                Thread sync = new Thread(new GATEWAY_TIME_SYNC(db.Data.Clone()).Sync);
                sync.Start();
                List<COMMAND> commands = new List<COMMAND>();
                // Re-reads the table until both commands are there, so commands holds the last
                // read.
                Pump(() => (commands = db.Data.Items(typeof(COMMAND)).Cast<COMMAND>().ToList()).Count >= 2, 10000);
                // Abort is the only stop Sync is given here. Join bounds the wait at 5 s.
                sync.Abort();
                Assert.True(sync.Join(5000));
                // One command per gateway, whatever its type.
                Assert.Equal(new[] { "GW1", "GW2" }, commands.Select(c => c.Destination).OrderBy(d => d));
                Assert.All(commands, c => Assert.Equal("GW_SET_DATETIME", c.What));
            }
        }

        [Fact]
        public void NodeDialogWritesTheEditedLimitsAndListsEachChange()
        {
            LORANODE_CONFIGURATION c = new LORANODE_CONFIGURATION();
            c.Limits[0].Min = 2;
            c.Limits[0].Max = 8;
            using (Node node = new Node(NODE.TYPE.LORA, "D01411E000000001", 1, c.Data, null))
            {
                NumericUpDown rate = (NumericUpDown)node.Controls["nudRate"];
                DataGridView limits = (DataGridView)node.Controls["dgvLimits"];
                rate.Value = 300;
                // Column 2 of the first row is the maximum of the first limit, entered as text as
                // a user would type it.
                limits.Rows[0].Cells[2].Value = "9";
                // The private OK handler is run directly, as a click on the button would run it.
                typeof(Node).GetMethod("bOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(node, new object[] { null, EventArgs.Empty });

                Assert.Equal(DialogResult.OK, node.DialogResult);
                // Only the edited values are listed. The minimum, left at 2, is not.
                Assert.Equal(new[] { "Rate", "TEMPERATURE max" }, node.Changes.Select(x => x.What));
                LORANODE_CONFIGURATION edited = new LORANODE_CONFIGURATION(node.Data);
                Assert.Equal(300u, edited.Rate);
                Assert.Equal(9, edited.Limits[0].Max);
                Assert.Equal(2, edited.Limits[0].Min);
            }
        }

        [Fact]
        public void ANewSensorOfAStoredLoRaNodeTakesItsRadioSettings()
        {
            using (TestDb db = new TestDb())
            {
                LORANODE_CONFIGURATION stored = new LORANODE_CONFIGURATION();
                stored.Rate = 60;
                NODE first = new NODE(NODE.TYPE.LORA, "D01411E000000002", 1);
                first.Data = stored.Data;
                Assert.True(db.Data.Insert(first));

                // Same address as the stored node but another index: it takes the stored Rate of
                // 60 instead of its own default.
                Node other = new Node(NODE.TYPE.LORA, "D01411E000000002", 2, new LORANODE_CONFIGURATION().Data, db.Data);
                other.AddNodeIfNecessary();
                Assert.Equal(60u, new LORANODE_CONFIGURATION(other.Data).Rate);

                Node alone = new Node(NODE.TYPE.LORA, "D01411E000000003", 1, new LORANODE_CONFIGURATION().Data, db.Data);
                alone.AddNodeIfNecessary();
                // With no stored node for its address, the new configuration's Rate of 600 stays.
                Assert.Equal(600u, new LORANODE_CONFIGURATION(alone.Data).Rate);
            }
        }
    }
}
