using System.Configuration;

namespace TSLog21.Properties
{
    /// <summary>
    /// Per-user settings: the registration code and hardware id kept by the start-up, and the
    /// flag that carries them over from the previous version's settings once.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool CallUpgrade
        {
            get { return (bool)this["CallUpgrade"]; }
            set { this["CallUpgrade"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RegistrationCode
        {
            get { return (string)this["RegistrationCode"]; }
            set { this["RegistrationCode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RegistrationHardwareId
        {
            get { return (string)this["RegistrationHardwareId"]; }
            set { this["RegistrationHardwareId"] = value; }
        }
    }
}
