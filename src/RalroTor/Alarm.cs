/*
 * Delivers alarm notifications through senders derived from ALARM_SENDER, each taking an address,
 * a message and an optional subject and returning a status string. The base class keeps the logger
 * and the CONFIGURATION and routes diagnostics through Log. The event and trace senders write
 * records into a Database. The SMS senders read their settings through C4D and call the Twilio
 * client or a REST service, and the email sender uses SmtpClient. Most failures are logged and
 * turned into a return value rather than thrown.
 */
using log4net;
using log4net.Core;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using TSLog21Data;
using Twilio;
using Twilio.Rest.Api.V2010.Account;
using Twilio.Types;
using Newtonsoft.Json;

namespace RalroTor
{
    /// <summary>
    /// Keeps only the CONFIGURATION handed to its constructor.
    /// </summary>
    public class ALARM_CONFIGURATION
    {
        CONFIGURATION configuration;

        void Init()
        {
            configuration = null;
        }

        public ALARM_CONFIGURATION(CONFIGURATION configuration)
        {
            Init();
            this.configuration = configuration;
        }
    }
    /// <summary>
    /// The string returned by Send differs by subclass: empty, a message identifier, a status text
    /// or an exception message.
    /// </summary>
    public abstract class ALARM_SENDER
    {
        ILog logger;
        protected CONFIGURATION configuration;

        public abstract string Send(string address, string message, string subject = "");

        /// <summary>
        /// Nothing is written when no logger was given or the level is disabled. The message is
        /// prefixed with ToString(), which for these classes is the type's full name, e.g.
        /// "RalroTor.ALARM_SENDER_EMAIL&gt;Sending email to:...". The logger's own type is passed
        /// to log4net as the caller boundary type.
        /// </summary>
        protected void Log(Level level, string message, Exception exception = null)
        {
            if (logger != null && logger.Logger.IsEnabledFor(level))
            {
                System.Type t = logger.GetType();
                string m = ToString() + ">" + message;
                logger.Logger.Log(t, level, m, exception);
            }
        }
        /// <summary>
        /// Resets the fields before the constructor assigns them; each subclass follows the same
        /// pattern with its own Init.
        /// </summary>
        void Init()
        {
            logger = null;
            configuration = null;
        }
        public ALARM_SENDER(ILog logger, CONFIGURATION configuration)
        {
            Init();
            this.logger = logger;
            this.configuration = configuration;
        }
    }
    public class ALARM_SENDER_EVENT : ALARM_SENDER
    {
        Database data;

        void Init()
        {
            data = null;
        }
        public ALARM_SENDER_EVENT(ILog logger, CONFIGURATION configuration, Database data) : base(logger, configuration)
        {
            Init();
            this.data = data;
        }
        /// <summary>
        /// Builds an EVENT from the arguments and inserts it. It does nothing without a Database.
        /// Insert failures are logged as Fatal and not rethrown, so alarm processing goes on.
        /// </summary>
        public void Event(DateTime when, string source, string group, string message, EVENT.TYPE type = EVENT.TYPE.ALARM)
        {
            if (data == null) return;
            try
            {
                EVENT e = new EVENT();
                e.When = when;
                e.Source = source;
                e.Group = group;
                e.Description = message;
                e.Type = type;
                data.Insert(e);
            }
            catch (Exception ex)
            {
                Log(Level.Fatal, "Can not add to events", ex);
            }

        }
        /// <summary>
        /// Delivers nothing and always returns an empty string; events are recorded through Event
        /// instead.
        /// </summary>
        public override string Send(string address, string message, string subject = "")
        {
            return string.Empty;
        }

    }
    public class ALARM_SENDER_TRACE : ALARM_SENDER
    {
        Database data;

        void Init()
        {
            data = null;
        }
        public ALARM_SENDER_TRACE(ILog logger, CONFIGURATION configuration, Database data) : base(logger, configuration)
        {
            Init();
            this.data = data;
        }
        /// <summary>
        /// Adds a trace entry with the given action and empty extra fields; errors are logged and
        /// not rethrown.
        /// </summary>
        public void Trace(string message, TRACE.ACTION action = TRACE.ACTION.ERROR)
        {
            if (data == null) return;
            try
            {
                data.AddTrace(action, message, "", "");
            }
            catch (Exception ex)
            {
                Log(Level.Fatal, "Can not add to trace", ex);
            }
        }
        /// <summary>
        /// Records the delivery as a trace instead of sending it. An address containing "@" is
        /// stored as a sent mail and any other address as a sent SMS, with the text
        /// "address:message". Returns "Trace added", the exception message on failure, or an empty
        /// string without a Database.
        /// </summary>
        public override string Send(string address, string message, string subject = "")
        {
            if (data == null) return string.Empty;
            try
            {
                data.AddTrace(address.Contains("@") ? TRACE.ACTION.MAIL_SENDED : TRACE.ACTION.SMS_SENDED, address + ":" + message, "", "");
                return "Trace added";
            }
            catch (Exception ex)
            {
                Log(Level.Fatal, "Can not add to trace", ex);
                return ex.Message;
            }
        }

    }
    public class ALARM_SENDER_SMS_TWILIO : ALARM_SENDER
    {
        void Init()
        {

        }
        public ALARM_SENDER_SMS_TWILIO(ILog logger, CONFIGURATION configuration) : base(logger, configuration)
        {
            Init();
        }
        public override string Send(string address, string message, string subject = "")
        {
            // C4D extracts the Twilio settings from the configuration; null or invalid settings
            // end the send with an empty string.
            CONFIGURATION_SETTINGS_ALARM_SMS_TWILIO c = CONFIGURATION_SETTINGS_ALARM_SMS_TWILIO.C4D(configuration);
            if (c == null || !c.Valid)
            {
                Log(Level.Error, "Invalid configuration settings");
                return string.Empty;
            }
            // TwilioClient.Init sets the static credentials used by MessageResource.Create, so
            // they are set again before every message.
            TwilioClient.Init(c.Account_sid, c.Auth_token);

            var messageResource = MessageResource.Create(
                to: new PhoneNumber(address),
                from: new PhoneNumber(c.From),
                body: message);
            // Returns the Sid the service assigns to the message; exceptions from Create propagate
            // to the caller.
            return messageResource.Sid;
        }
    }

    public class ALARM_SENDER_SMS_SKEBBY : ALARM_SENDER
    {
        public static string BASEURL = "https://api.skebby.it/API/v1.0/REST/";

        /// <summary>
        /// These codes are sent as message_type; QualityName turns them into readable text.
        /// </summary>
        public static string MESSAGE_HIGH_QUALITY = "GP";
        public static string MESSAGE_MEDIUM_QUALITY = "TI";
        public static string MESSAGE_LOW_QUALITY = "SI";

        /// <summary>
        /// Uses ordinal, case-sensitive comparison; any other code yields an empty string.
        /// </summary>
        public static string QualityName(string quality)
        {
            string s = string.Empty;
            if (quality.Equals(MESSAGE_HIGH_QUALITY)) s = "High quality SMS";
            if (quality.Equals(MESSAGE_MEDIUM_QUALITY)) s = "Medium quality SMS";
            if (quality.Equals(MESSAGE_LOW_QUALITY)) s = "Low quality SMS";
            return s;
        }

        void Init()
        {

        }
        public ALARM_SENDER_SMS_SKEBBY(ILog logger, CONFIGURATION configuration) : base(logger, configuration)
        {
            Init();
        }

        /// <summary>
        /// Logs in with URL-escaped credentials, treating null as empty, and splits the reply on
        /// ';'. Callers use element 0 as the user_key header and element 1 as Session_key. Any
        /// exception yields null, which callers treat as a failed login.
        /// </summary>
        private string[] authenticate(string username, string password)
        {
            string[] auth = null;
            try
            {
                Log(Level.Info, "Getting credentials");
                Log(Level.Debug, "User:" + username);
                using (WebClient client = new WebClient())
                {
                    string response = client.DownloadString(BASEURL + "login?username=" + Uri.EscapeDataString(username ?? "") + "&password=" + Uri.EscapeDataString(password ?? ""));
                    auth = response.Split(';');
                }
                return auth;
            }
            catch (Exception ex)
            {
                Log(Level.Fatal, "Error getting credentials", ex);
                return null;
            }
        }

        /// <summary>
        /// Newtonsoft serializes the field names as JSON keys, so renaming a field changes the
        /// request body. A scheduled_delivery_time left unset is sent as null.
        /// </summary>
        class SendSMS
        {
            public String message;
            public String message_type;
            public String sender;
            public DateTime? scheduled_delivery_time;
            public Boolean returnCredits = false;
            public String[] recipient;
        }
        /// <summary>
        /// Shape of the JSON reply from the sms endpoint.
        /// </summary>
        class SMSSent
        {
            public String result;
            public String order_id;
            public Int32 total_sent;
            public Int32 remaining_credits;
        }

        /// <summary>
        /// Posts the request as UTF-8 JSON with both session headers and deserializes the reply.
        /// Both credit checks run, so a balance of 0 logs the error and also the low-credit
        /// warning, while 5 logs only the warning. Any failure is logged and returns null.
        /// </summary>
        private SMSSent sendSMS(String[] auth, SendSMS sendSMS)
        {
            try
            {
                Log(Level.Info, "Sending SMS:" + sendSMS.message);
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers.Set(HttpRequestHeader.ContentType, "application/json");
                    client.Headers.Add("user_key", auth[0]);
                    client.Headers.Add("Session_key", auth[1]);
                    string stringifiedRequest = JsonConvert.SerializeObject(sendSMS);
                    string response = client.UploadString(BASEURL + "sms", "POST", stringifiedRequest);
                    SMSSent sent = JsonConvert.DeserializeObject<SMSSent>(response);
                    if (sent.remaining_credits == 0)
                    {
                        Log(Level.Error, "No more credit");
                    }
                    if (sent.remaining_credits < 10)
                    {
                        Log(Level.Warn, "Credit low");
                    }
                    return sent;
                }
            }
            catch (Exception ex)
            {
                Log(Level.Fatal, "Error sending SMS", ex);
                return null;
            }
        }

        /// <summary>
        /// Mirror the status reply; money, email and landing stay untyped objects.
        /// </summary>
        public class SmsCredit
        {
            public String type { get; set; }
            public Int32 quantity { get; set; }
        }
        public class Credit
        {
            public object money { get; set; }
            public List<SmsCredit> sms { get; set; }
            public object email { get; set; }
            public object landing { get; set; }
        }

        /// <summary>
        /// Sends to a single recipient, using the quality code from the settings as message_type.
        /// Returns an empty string for missing configuration, invalid settings or a failed login.
        /// It returns "ERROR" when the post fails, and otherwise the result text from the reply.
        /// </summary>
        public override string Send(string address, string message, string subject = "")
        {
            if (configuration == null)
            {
                Log(Level.Error, "Invalid configuration");
                return string.Empty;
            }
            CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY c = CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY.C4D(configuration);
            if (c == null || !c.Valid)
            {
                Log(Level.Error, "Invalid configuration settings");
                return string.Empty;
            }
            String[] auth = authenticate(c.User, c.Password);
            if (auth == null) return string.Empty;
            SendSMS s = new SendSMS();
            s.message = message;
            s.message_type = c.Quality;
            s.recipient = new String[] { address };
            s.sender = c.From;
            SMSSent sent = sendSMS(auth, s);
            if (sent == null) return "ERROR";
            return sent.result;
        }
        /// <summary>
        /// Logs in the same way as Send, then reads the credit status. HTTP errors are written to
        /// the console and return null; other failures are logged as Fatal and also return null.
        /// </summary>
        public Credit Status()
        {
            if (configuration == null)
            {
                Log(Level.Error, "Invalid configuration");
                return null;
            }
            CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY c = CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY.C4D(configuration);
            if (c == null || !c.Valid)
            {
                Log(Level.Error, "Invalid configuration settings");
                return null;
            }
            String[] auth = authenticate(c.User, c.Password);
            if (auth == null) return null;
            try
            {
                Log(Level.Info, "Getting SMS credit");
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    try
                    {
                        client.Headers.Set(HttpRequestHeader.ContentType, "application/json");
                        client.Headers.Add("user_key", auth[0]);
                        client.Headers.Add("Session_key", auth[1]);
                        string response = client.DownloadString(BASEURL + "status");
                        return JsonConvert.DeserializeObject<Credit>(response);
                    }
                    catch (WebException ex)
                    {
                        HttpStatusCode httpCode = ((HttpWebResponse)ex.Response).StatusCode;
                        string responseBody = new System.IO.StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                        Console.WriteLine("Error!, http code: " + httpCode.ToString() + ", body message: ");
                        Console.WriteLine(responseBody);
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                Log(Level.Fatal, "Error getting credit", ex);
                return null;
            }
        }
    }
    public class ALARM_SENDER_EMAIL : ALARM_SENDER
    {
        void Init()
        {
        }
        public ALARM_SENDER_EMAIL(ILog logger, CONFIGURATION configuration) : base(logger, configuration)
        {
            Init();
        }
        /// <summary>
        /// Returns "Message sent" on success. Missing configuration or invalid settings return
        /// fixed texts, and any other failure returns the exception message, since every step runs
        /// inside the try.
        /// </summary>
        public override string Send(string address, string message, string subject = "")
        {
            try
            {
                if (configuration == null)
                {
                    string m = "EMAIL configuration not valid";
                    Log(Level.Error, m);
                    return m;
                }
                CONFIGURATION_SETTINGS_ALARM_EMAIL c = CONFIGURATION_SETTINGS_ALARM_EMAIL.C4D(configuration);
                if (c == null || !c.Valid)
                {
                    string m = "EMAIL settings not valid";
                    Log(Level.Error, m);
                    return m;
                }
                Log(Level.Info, "Sending email to:" + address);
                Log(Level.Debug, " Subject:" + subject + " Text:" + message);
                System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage();
                mail.From = new System.Net.Mail.MailAddress(c.From);
                mail.To.Add(new System.Net.Mail.MailAddress(address));
                // Only an exactly empty subject is replaced by the default; the body is sent as
                // HTML.
                mail.Subject = subject == string.Empty ? "ALARM MESSAGE" : subject;
                mail.Body = message;
                mail.IsBodyHtml = true;
                System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(c.Smtp);
                smtp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                // Explicit credentials are used only when both user and password are non-blank
                // after trimming; otherwise the process's default credentials are used.
                if (c.User != null && !c.User.Trim().Equals("") && c.Password != null && !c.Password.Trim().Equals(""))
                {
                    System.Net.NetworkCredential credentials = new System.Net.NetworkCredential(c.User, c.Password);
                    smtp.UseDefaultCredentials = false;
                    smtp.Credentials = credentials;
                }
                else
                    smtp.UseDefaultCredentials = true;
                smtp.EnableSsl = c.UseSSL;
                smtp.Send(mail);
            }
            catch (Exception ex)
            {
                Log(Level.Fatal, "Sending email", ex);
                return ex.Message;
            }

            return "Message sent";
        }
    }
}
