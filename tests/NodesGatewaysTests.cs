using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LoRaNode;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    [Collection("MainForm")]
    public class NodesGatewaysTests
    {
        static MainForm LoggedIn()
        {
            MainForm m = new MainForm();
            m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
            Assert.True(m.Login("ann", "Secret#1"));
            return m;
        }

        static COMMAND[] Commands(MainForm m)
        {
            return m.Data.Items(typeof(COMMAND)).Cast<COMMAND>().ToArray();
        }

        static void Ok(Form dialog)
        {
            MainForm.Press(dialog, "bOk");
        }

        [Fact]
        public void AHeardNodeIsAddedPerSensorEditedTogetherAndDeletedAndADuplicateIsNotStored()
        {
            using (MainForm m = LoggedIn())
            {
                Assert.True(m.Data.Insert(new GATEWAY { Name = "GW1", Type = GATEWAY.TYPE.LORA }));
                Assert.True(m.Data.Insert(new RECEIVED_NODE { Serial = "D0-14-11-E0-00-00-00-01" }));
                ListView list = m.Get<ListView>("lvNodes");

                MainForm.Answer(type =>
                {
                    Assert.Equal(new[] { COMMAND.CMD_NODE_SCAN_START }, Commands(m).Select(c => c.What).ToArray());
                    ListBox heard = MainForm.Find<ListBox>(type, "lbReceivedNotAdded");
                    heard.SelectedIndex = 0;
                    Ok(type);
                }, sensors =>
                {
                    MainForm.Find<CheckBox>(sensors, "cbSensor1").Checked = true;
                    MainForm.Find<CheckBox>(sensors, "cbSensor2").Checked = true;
                    Ok(sensors);
                }, Ok, Ok);
                m.Click("bNodeAdd");
                Assert.Equal(new[] { COMMAND.CMD_NODE_SCAN_START, COMMAND.CMD_NODE_SCAN_STOP }, Commands(m).Select(c => c.What).ToArray());
                Assert.Equal(new[] { "D01411E000000001", "D01411E000000001" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                Assert.Equal(2, m.Traces(TRACE.ACTION.INSERT, "Added node").Length);
                Assert.Empty(m.Data.Items(typeof(RECEIVED_NODE)));

                // Typed again for sensor 1: refused as a duplicate, nothing stored.
                MainForm.Answer(type =>
                {
                    MainForm.Find<TabControl>(type, "tcAutoMan").SelectedIndex = 1;
                    MainForm.Find<TextBox>(type, "tbSerial4").Text = "01";
                    Ok(type);
                }, sensors =>
                {
                    MainForm.Find<CheckBox>(sensors, "cbSensor1").Checked = true;
                    Ok(sensors);
                }, Ok, duplicate => duplicate.DialogResult = DialogResult.OK);
                m.Click("bNodeAdd");
                Assert.Equal(2, m.Data.Items(typeof(NODE)).Count);
                Assert.Equal(2, m.Traces(TRACE.ACTION.INSERT, "Added node").Length);

                // A new rate for sensor 1 goes to sensor 2 as well.
                list.Handle.ToString();
                list.Items[0].Selected = true;
                MainForm.Answer(node =>
                {
                    MainForm.Find<NumericUpDown>(node, "nudRate").Value = 300;
                    Ok(node);
                });
                m.Click("bNodeEdit");
                Assert.All(m.Data.NodesByUId("D01411E000000001"), n => Assert.Equal(300u, new LORANODE_CONFIGURATION(n.Data).Rate));
                Assert.Single(m.Traces(TRACE.ACTION.UPDATED, "Rate"));

                MainForm.Select(list, "D01411E000000001");
                MainForm.Answer(box => box.DialogResult = DialogResult.Yes);
                m.Click("bNodeDelete");
                Assert.Empty(m.Data.Items(typeof(NODE)));
                Assert.Equal(2, m.Traces(TRACE.ACTION.DELETED, "Node").Length);

                // A range typed from 05 down to 02 adds nothing; from 02 up to 05 it adds four.
                foreach (string[] ends in new[] { new[] { "05", "02" }, new[] { "02", "05" } })
                {
                    MainForm.Answer(type =>
                    {
                        MainForm.Find<TabControl>(type, "tcAutoMan").SelectedIndex = 1;
                        MainForm.Press(type, "bRange");
                        MainForm.Find<TextBox>(type, "tbSerial4").Text = ends[0];
                        MainForm.Find<TextBox>(type, "tbSerial4End").Text = ends[1];
                        Ok(type);
                    }, sensors =>
                    {
                        MainForm.Find<CheckBox>(sensors, "cbSensor1").Checked = true;
                        Ok(sensors);
                    }, Ok);
                    m.Click("bNodeAdd");
                }
                Assert.Equal(new[] { "D01411E000000002", "D01411E000000003", "D01411E000000004", "D01411E000000005" }, m.Data.Items(typeof(NODE)).Cast<NODE>().Select(n => n.UId).OrderBy(u => u).ToArray());
            }
        }

        [Fact]
        public void WithClockSyncOnLoginSetsTheGatewaysClockUntilTheProgramCloses()
        {
            using (MainForm m = new MainForm())
            {
                m.AddUser("ann", "Secret#1", USER.LEVEL.ADMINISTRATOR);
                Assert.True(m.Data.Insert(new GATEWAY { Name = "GW1", Type = GATEWAY.TYPE.LORA }));
                m.Get<OptionsData>("optionsData").SyncGatewaysClock = true;
                Assert.True(m.Login("ann", "Secret#1"));
                Thread sync = m.Get<Thread>("gatewayTimeSyncThread");
                for (int i = 0; i < 100 && Commands(m).Length == 0; i++)
                    Thread.Sleep(100);
                Assert.Equal(new[] { "GW1 GW_SET_DATETIME" }, Commands(m).Select(c => c.Destination + " " + c.What).ToArray());

                m.Call("TSLog21Main_FormClosing", m.Form, new FormClosingEventArgs(CloseReason.UserClosing, false));
                Assert.False(sync.IsAlive);
                Assert.Null(m.Get<Thread>("gatewayTimeSyncThread"));
            }
        }
    }
}
