using System;

namespace TSLog21Data
{
    /// <summary>
    /// Skebby SMS account (CONFIGURATION.TYPE.ALARM_SENDER_SMS_SKEBBY); Quality is the message
    /// type code of the service.
    /// </summary>
    public class CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY : CONFIGURATION_SETTINGS
    {
        public CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY()
        {
        }

        public CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY(DateTime when)
        {
            this.when = when;
        }

        public static CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY C4D(CONFIGURATION c)
        {
            // Null only for a null row; unreadable Data gives the defaults.
            return c == null ? null : Load<CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY>(c.When, c.Data);
        }

        public bool Valid
        {
            // From is optional; the other three must hold non-blank text.
            get { return !string.IsNullOrWhiteSpace(User) && !string.IsNullOrWhiteSpace(Password) && !string.IsNullOrWhiteSpace(Quality); }
        }

        /// <summary>
        /// Empty defaults keep Valid false for new settings.
        /// </summary>
        public string User { get; set; } = "";
        public string Password { get; set; } = "";
        public string From { get; set; } = "";
        public string Quality { get; set; } = "";
    }
}
