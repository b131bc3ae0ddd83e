using System;

namespace TSLog21Data
{
    /// <summary>
    /// Application-wide settings.
    /// </summary>
    public class CONFIGURATION_SETTINGS_TSLOG21 : CONFIGURATION_SETTINGS
    {
        /// <summary>
        /// Defaults for new settings and for unreadable data; elements missing from stored XML keep
        /// these values too.
        /// </summary>
        public CONFIGURATION_SETTINGS_TSLOG21()
        {
            GroupLabel = "Group";
            SensorLabel = "Sensor";
            Enableprofiles = true;
            BatteryCheck = true;
            LogoutTimeout = 15;
        }

        /// <summary>
        /// Chains this() so the defaults are set before when.
        /// </summary>
        public CONFIGURATION_SETTINGS_TSLOG21(DateTime when) : this()
        {
            this.when = when;
        }

        public static CONFIGURATION_SETTINGS_TSLOG21 C4D(DateTime when, byte[] data)
        {
            return Load<CONFIGURATION_SETTINGS_TSLOG21>(when, data);
        }

        // Captions of branches and fridges.
        public string GroupLabel { get; set; }
        public string SensorLabel { get; set; }
        public bool Enableprofiles { get; set; }
        public bool EnableAdvancedGraphCustomizations { get; set; }
        public bool BatteryCheck { get; set; }
        // Minutes.
        public int LogoutTimeout { get; set; }
        // 0: no alarm for fridges without data.
        public ushort NoDataAlarmHours { get; set; }
    }
}
