using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    [Collection("MainForm")]
    public class AlarmPagesTests
    {
        /// <summary>
        /// Under Mono a tab control raises its selection events only once it has its window.
        /// </summary>
        static void Handles(MainForm m)
        {
            // Reading Handle creates the window. ToString only makes the read a statement.
            foreach (string tc in new[] { "tcMain", "tcData", "tcAlarms", "tcAlarmConfiguration", "tcAlarmSenders", "tcAlarmSenderSMS" })
                m.Get<TabControl>(tc).Handle.ToString();
        }

        /// <summary>
        /// The text of a message box (under Mono an internal form that keeps it in a field).
        /// </summary>
        static string Message(Form box)
        {
            // GetField gives null where the field is missing, and GetValue then throws. So this
            // works only under Mono's message box.
            return (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
        }

        [Fact]
        public void AlarmRulesAreSavedOnLeavingTheirPageTracedPerChangeOrKeptWhileInvalid()
        {
            using (MainForm m = ArchiveAlarmTests.Admin())
            {
                TabControl tcData = m.Get<TabControl>("tcData");
                Handles(m);
                m.Get<TabControl>("tcMain").SelectedTab = m.Get<TabPage>("tpArchive");
                tcData.SelectedTab = m.Get<TabPage>("tpAlarms");
                m.Get<TabControl>("tcAlarms").SelectedTab = m.Get<TabPage>("tpAlarmConfiguration");
                // Before any visit the last selected page is the general one.
                Assert.Same(m.Get<TabPage>("tpAlaramConfigurationGeneral"), m.Get<TabPage>("tpAlarmLastSelected"));

                // A first visit stores the defaults.
                tcData.SelectedTab = m.Get<TabPage>("tpBranch");
                CONFIGURATION stored = m.Data.Configuration(CONFIGURATION.TYPE.ALARM);
                Assert.Equal(new CONFIGURATION_SETTINGS_ALARM(DateTime.Now).Alarm_node_timeout, CONFIGURATION_SETTINGS_ALARM.C4D(stored).Alarm_node_timeout);
                Assert.Single(m.Traces(TRACE.ACTION.INSERT, "Added Alarm configuration"));

                RalroTor.ucAlarmConfiguration editor = m.Get<RalroTor.ucAlarmConfiguration>("ucAlarmConfiguration1");
                tcData.SelectedTab = m.Get<TabPage>("tpAlarms");
                // The value is in hours: 5 becomes 05:00:00 below.
                MainForm.Find<NumericUpDown>(editor, "nudAlarmNodeTimeout").Value = 5;
                MainForm.Find<JCS.ToggleSwitch>(editor, "tsEventHumidityEnabled").Checked = false;
                TextBox tbLow = MainForm.Find<TextBox>(editor, "tbLow");
                string low = tbLow.Text;
                // An invalid low value keeps the tab from changing. The value is saved only once
                // it is valid again.
                tbLow.Text = "x";
                tcData.SelectedTab = m.Get<TabPage>("tpBranch");
                Assert.Same(m.Get<TabPage>("tpAlarms"), tcData.SelectedTab);
                tbLow.Text = low;
                tcData.SelectedTab = m.Get<TabPage>("tpBranch");
                CONFIGURATION_SETTINGS_ALARM als = CONFIGURATION_SETTINGS_ALARM.C4D(m.Data.Configuration(CONFIGURATION.TYPE.ALARM));
                Assert.Equal(new TimeSpan(5, 0, 0), als.Alarm_node_timeout);
                Assert.False(als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].humidity);
                Assert.Equal("05:00:00", m.Traces(TRACE.ACTION.UPDATE, "Alarm configuration Node timeout").Single().After);
                Assert.Single(m.Traces(TRACE.ACTION.UPDATE, "Alarm configuration Event humidity"));

                // Left again unchanged, nothing more is traced.
                int traces = m.Data.Items(typeof(TRACE)).Count;
                tcData.SelectedTab = m.Get<TabPage>("tpAlarms");
                tcData.SelectedTab = m.Get<TabPage>("tpBranch");
                Assert.Equal(traces, m.Data.Items(typeof(TRACE)).Count);
            }
        }

        [Fact]
        public void TheEMailTestSendsWithTheSettingsInTheEditorAndShowsTheResult()
        {
            using (MainForm m = ArchiveAlarmTests.Admin())
            {
                RalroTor.ucAlarmSenderEMail editor = m.Get<RalroTor.ucAlarmSenderEMail>("ucAlarmSenderEMail1");
                MainForm.Find<TextBox>(editor, "tbSmtp").Text = "127.0.0.1";
                MainForm.Find<TextBox>(editor, "tbFrom").Text = "alarms@tslog21.example";
                MainForm.Find<TextBox>(editor, "tbUser").Text = "alarms";
                MainForm.Find<TextBox>(editor, "tbPassword").Text = "secret";
                m.Get<TextBox>("tbAlarmEMailTestAddress").Text = "operator@tslog21.example";
                StringBuilder transcript = new StringBuilder();
                // The listener thread gets 10 s to end once the message has gone through.
                Thread server = AlarmSenderEMailTests.Listen(transcript);
                string shown = null;
                // Records the text of the result box and closes it.
                MainForm.Answer(f => { shown = Message(f); f.DialogResult = DialogResult.OK; });
                m.Click("bAlarmEMailTest");
                Assert.Equal("Message sent", shown);
                Assert.True(server.Join(10000));
                Assert.Contains("MAIL FROM:<alarms@tslog21.example>", transcript.ToString());
                Assert.Contains("RCPT TO:<operator@tslog21.example>", transcript.ToString());
                // Not saved yet: the page is saved when left.
                Assert.Null(m.Data.Configuration(CONFIGURATION.TYPE.ALARM_SENDER_EMAIL));
            }
        }

        /// <summary>
        /// Stands for the SMS provider on 127.0.0.1: it logs in and tells the credit, and refuses
        /// the message. Each request's method, path, key and body go into requests.
        /// </summary>
        static HttpListener Provider(string url, List<string> requests)
        {
            HttpListener http = new HttpListener();
            http.Prefixes.Add(url);
            http.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        // GetContext blocks. Disposing the listener makes it throw, and the empty
                        // catch ends the thread.
                        HttpListenerContext c = http.GetContext();
                        string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                        // The list is filled from this thread, hence the lock.
                        lock (requests) requests.Add(c.Request.HttpMethod + " " + c.Request.Url.PathAndQuery + " " + c.Request.Headers["user_key"] + " " + body);
                        string path = c.Request.Url.AbsolutePath;
                        // login answers two keys separated by a semicolon. status gives the money
                        // and two SMS types, of which only GP shows in the credit list.
                        string answer = path.EndsWith("/login") ? "UK1;SK1" : path.EndsWith("/status") ? "{\"money\":12.5,\"sms\":[{\"type\":\"GP\",\"quantity\":100},{\"type\":\"XX\",\"quantity\":5}]}" : "{}";
                        // Refusing /sms with 400 makes the test show "ERROR".
                        c.Response.StatusCode = path.EndsWith("/sms") ? 400 : 200;
                        byte[] b = Encoding.UTF8.GetBytes(answer);
                        c.Response.OutputStream.Write(b, 0, b.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return http;
        }

        /// <summary>
        /// Posts to the thread of a control. Mono's WindowsFormsSynchronizationContext posts to the
        /// thread that made the first one, under the test runner maybe another test's thread.
        /// </summary>
        sealed class ControlContext : SynchronizationContext
        {
            readonly Control control;

            public ControlContext(Control control)
            {
                this.control = control;
            }

            /// <summary>
            /// BeginInvoke queues the callback on the control's thread without waiting.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => control.BeginInvoke(d, state);
        }

        [Fact]
        public void TheSmsTestShowsTheSendersErrorAndTheCreditOfTheStoredAccountIsListed()
        {
            string url = "http://127.0.0.1:" + LicenceServerTests.FreePort() + "/";
            List<string> requests = new List<string>();
            // BASEURL is static: it is pointed at the local provider and restored in finally, so
            // later tests see the real one.
            string baseUrl = RalroTor.ALARM_SENDER_SMS_SKEBBY.BASEURL;
            RalroTor.ALARM_SENDER_SMS_SKEBBY.BASEURL = url;
            // Saved to be put back in finally.
            SynchronizationContext context = SynchronizationContext.Current;
            using (HttpListener http = Provider(url, requests))
            using (MainForm m = ArchiveAlarmTests.Admin())
            {
                try
                {
                    // On the way to the SMS page the e-mail page, left as it is, stores its defaults.
                    Handles(m);
                    m.Get<TabControl>("tcMain").SelectedTab = m.Get<TabPage>("tpArchive");
                    m.Get<TabControl>("tcData").SelectedTab = m.Get<TabPage>("tpAlarms");
                    m.Get<TabControl>("tcAlarms").SelectedTab = m.Get<TabPage>("tpAlarmConfiguration");
                    m.Get<TabControl>("tcAlarmConfiguration").SelectedTab = m.Get<TabPage>("tpAlaramConfigurationSenders");
                    m.Get<TabControl>("tcAlarmSenders").SelectedTab = m.Get<TabPage>("tpAlarmSenderSMS");
                    Assert.NotNull(m.Data.Configuration(CONFIGURATION.TYPE.ALARM_SENDER_EMAIL));
                    Assert.Same(m.Get<TabPage>("tpAlarmSenderSMSSkebby"), m.Get<TabPage>("tpAlarmLastSelected"));

                    RalroTor.ucAlarmSenderSMSSkebby editor = m.Get<RalroTor.ucAlarmSenderSMSSkebby>("ucAlarmSenderSMSSkebby1");
                    MainForm.Find<TextBox>(editor, "tbUser").Text = "tslog21";
                    MainForm.Find<TextBox>(editor, "tbPassword").Text = "secret";
                    m.Get<TextBox>("tbSMSSkebbytestPhoneNumber").Text = "+393331234567";
                    string shown = null;
                    MainForm.Answer(f => { shown = Message(f); f.DialogResult = DialogResult.OK; });
                    m.Click("bTestSMSSkebby");
                    Assert.Equal("ERROR", shown);
                    Assert.StartsWith("GET /login?username=tslog21&password=secret ", requests[0]);
                    // The key from the login answer goes out in the user_key header of the send.
                    Assert.StartsWith("POST /sms UK1 ", requests[1]);
                    Assert.Contains("\"recipient\":[\"+393331234567\"]", requests[1]);
                    Assert.Contains("\"message_type\":\"GP\"", requests[1]);

                    // The credit is asked with the stored account: stored once the page is left.
                    m.Get<TabControl>("tcData").SelectedTab = m.Get<TabPage>("tpBranch");
                    ListBox credit = m.Get<ListBox>("lbSMSSKebbyCredit");
                    // BeginInvoke needs the window handle, so it is created first.
                    m.Form.Handle.ToString();
                    // The credit answer is posted back through this context to the form's thread.
                    SynchronizationContext.SetSynchronizationContext(new ControlContext(m.Form));
                    m.Click("bSMSSkebbyGetCredit");
                    DateTime end = DateTime.Now.AddSeconds(10);
                    // Messages are pumped for up to 10 s so the posted update can run.
                    while (credit.Items.Count == 0 && DateTime.Now < end)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.Equal(new[] { "Money 12.5", "High quality SMS 100" }, credit.Items.Cast<string>());
                    // The status request is the fourth. The third is not checked here.
                    Assert.StartsWith("GET /status UK1", requests[3]);
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                    RalroTor.ALARM_SENDER_SMS_SKEBBY.BASEURL = baseUrl;
                }
            }
        }
    }
}
