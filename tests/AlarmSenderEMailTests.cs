using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RalroTor;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    public class AlarmSenderEMailTests
    {
        /// <summary>
        /// A one-message SMTP server on 127.0.0.1:25 (SmtpClient's port); returns what it was told.
        /// </summary>
        internal static Thread Listen(StringBuilder transcript)
        {
            // The listener is started before the thread and before Send runs, so a connection made
            // before the thread reaches AcceptTcpClient waits in the backlog instead of being
            // refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 25);
            listener.Start();
            Thread t = new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader r = new StreamReader(client.GetStream()))
                using (StreamWriter w = new StreamWriter(client.GetStream()) { NewLine = "\r\n", AutoFlush = true })
                {
                    // An SMTP client waits for the server's 220 greeting before sending any
                    // command.
                    w.WriteLine("220 localhost");
                    bool data = false;
                    string line;
                    while ((line = r.ReadLine()) != null)
                    {
                        transcript.AppendLine(line);
                        // Inside DATA every line is message body and gets no reply until the lone
                        // "."; answering each body line would put the client's replies out of
                        // step.
                        if (data)
                        {
                            if (line == ".") { data = false; w.WriteLine("250 OK"); }
                        }
                        else if (line.StartsWith("DATA")) { data = true; w.WriteLine("354 Go on"); }
                        else if (line.StartsWith("QUIT")) { w.WriteLine("221 Bye"); break; }
                        else w.WriteLine("250 OK");
                    }
                }
                // Reached after QUIT or when the client closes, which frees port 25 for the next
                // run.
                listener.Stop();
            });
            t.Start();
            return t;
        }

        static TextBox Box(ucAlarmSenderEMail editor, string name)
        {
            // GetField returns null for a renamed or missing field, so a rename in the editor
            // shows up here as a NullReferenceException.
            return (TextBox)typeof(ucAlarmSenderEMail).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
        }

        [Fact]
        public void WithoutAnSmtpServerTheEditorKeepsThePageAndWithOneItsConfigurationSendsTheTestMessage()
        {
            // As FillAlarms, then the user fills the page. Mono's SmtpClient refuses the default
            // credentials that Send uses without a user, so the test logs in.
            CONFIGURATION config = new CONFIGURATION(CONFIGURATION.TYPE.ALARM_SENDER_EMAIL);
            config.Data = new CONFIGURATION_SETTINGS_ALARM_EMAIL(DateTime.Now).Data;
            ucAlarmSenderEMail editor = new ucAlarmSenderEMail();
            editor.Set(config);
            Box(editor, "tbFrom").Text = "alarms@tslog21.example";
            Box(editor, "tbUser").Text = "alarms";
            Box(editor, "tbPassword").Text = "secret";
            // A blank server name makes Get return null.
            Box(editor, "tbSmtp").Text = " ";
            Assert.Null(editor.Get());

            Box(editor, "tbSmtp").Text = "127.0.0.1";
            // Get hands back the very object given to Set.
            Assert.Same(config, editor.Get());
            Assert.Contains(editor.Changes, c => c.What == "SMTP server" && c.NewValue == "127.0.0.1");

            StringBuilder transcript = new StringBuilder();
            Thread server = Listen(transcript);
            string result = new ALARM_SENDER_EMAIL(null, editor.Get()).Send("operator@tslog21.example", "EMAIL TEST MESSAGE", "EMAIL TEST MESSAGE");
            Assert.Equal("Message sent", result);
            // The 10 s timeout fails the test instead of hanging it, and the transcript is read
            // only after the server thread has finished writing to it.
            Assert.True(server.Join(10000));
            Assert.Contains("RCPT TO:<operator@tslog21.example>", transcript.ToString());
            Assert.Contains("EMAIL TEST MESSAGE", transcript.ToString());
        }
    }
}
