using System;

namespace TSLog21Data
{
    /// <summary>
    /// Settings of one workstation.
    /// </summary>
    public class CONFIGURATION_SETTINGS_WORKSTATION : CONFIGURATION_SETTINGS
    {
        /// <summary>
        /// Defaults for new settings and for unreadable data; elements missing from stored XML keep
        /// them.
        /// </summary>
        public CONFIGURATION_SETTINGS_WORKSTATION()
        {
            RootFolder = "";
            LastUserName = "";
            DelayMinutes = 15;
            ToggleUnitSeconds = 5;
            ToggleVisualizationSeconds = 10;
        }

        public CONFIGURATION_SETTINGS_WORKSTATION(DateTime when) : this()
        {
            this.when = when;
        }

        public static CONFIGURATION_SETTINGS_WORKSTATION C4D(DateTime when, byte[] data)
        {
            return Load<CONFIGURATION_SETTINGS_WORKSTATION>(when, data);
        }

        public string RootFolder { get; set; }
        // Preselected at login.
        public string LastUserName { get; set; }
        /// <summary>
        /// Unsigned, so never negative; the unit is in each name.
        /// </summary>
        public uint DelayMinutes { get; set; }
        public uint ToggleUnitSeconds { get; set; }
        public uint ToggleVisualizationSeconds { get; set; }
        public bool CycleVisualizations { get; set; }
    }
}
