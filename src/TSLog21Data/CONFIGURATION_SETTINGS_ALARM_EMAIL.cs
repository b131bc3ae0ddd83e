using System;

namespace TSLog21Data
{
    /// <summary>
    /// SMTP account the e-mail alarm sender uses (CONFIGURATION.TYPE.ALARM_SENDER_EMAIL).
    /// </summary>
    public class CONFIGURATION_SETTINGS_ALARM_EMAIL : CONFIGURATION_SETTINGS
    {
        public CONFIGURATION_SETTINGS_ALARM_EMAIL()
        {
        }

        public CONFIGURATION_SETTINGS_ALARM_EMAIL(DateTime when)
        {
            this.when = when;
        }

        public static CONFIGURATION_SETTINGS_ALARM_EMAIL C4D(CONFIGURATION c)
        {
            return c == null ? null : Load<CONFIGURATION_SETTINGS_ALARM_EMAIL>(c.When, c.Data);
        }

        // A mail can be sent: a server and a sender are set (user and password are optional).
        public bool Valid
        {
            get { return !string.IsNullOrWhiteSpace(Smtp) && !string.IsNullOrWhiteSpace(From); }
        }

        public string Smtp { get; set; } = "";
        public string From { get; set; } = "";
        public string User { get; set; } = "";
        public string Password { get; set; } = "";
        public bool UseSSL { get; set; }
    }
}
