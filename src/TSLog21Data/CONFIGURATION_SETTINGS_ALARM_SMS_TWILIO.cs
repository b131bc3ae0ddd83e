namespace TSLog21Data
{
    /// <summary>
    /// Twilio SMS account, read from the CONFIGURATION its sender is given.
    /// </summary>
    public class CONFIGURATION_SETTINGS_ALARM_SMS_TWILIO : CONFIGURATION_SETTINGS
    {
        /// <summary>
        /// No constructor is declared: the implicit public one serves Load, and when stays default
        /// until Load sets it.
        /// </summary>
        public static CONFIGURATION_SETTINGS_ALARM_SMS_TWILIO C4D(CONFIGURATION c)
        {
            return c == null ? null : Load<CONFIGURATION_SETTINGS_ALARM_SMS_TWILIO>(c.When, c.Data);
        }

        public bool Valid
        {
            // All three need non-blank text.
            get { return !string.IsNullOrWhiteSpace(Account_sid) && !string.IsNullOrWhiteSpace(Auth_token) && !string.IsNullOrWhiteSpace(From); }
        }

        public string Account_sid { get; set; } = "";
        public string Auth_token { get; set; } = "";
        public string From { get; set; } = "";
    }
}
