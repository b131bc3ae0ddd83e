using System;

namespace TSLog21Data
{
    /// <summary>
    /// Settings of one user.
    /// </summary>
    public class CONFIGURATION_SETTINGS_USER : CONFIGURATION_SETTINGS
    {
        /// <summary>
        /// What the printouts' footer signs with, and on which pages or actions.
        /// </summary>
        public class SIGNATURE
        {
            /// <summary>
            /// Aliases share a value, so they compare equal; which name ToString gives for a shared
            /// value is not fixed, so compare values, not text.
            /// </summary>
            public enum SIGNATURE_MODE
            {
                NONE = 0,
                ALL = 1, ALWAYS = ALL, ALL_ACTIONS = ALL, ALL_PAGES = ALL,
                FIRST = 2, FIRST_ONLY = FIRST, FIRST_ACTION = FIRST, FIRST_PAGE = FIRST,
                LAST = 3, LAST_ONLY = LAST, LAST_ACTION = LAST, LAST_PAGE = LAST,
                FIRST_AND_LAST = 4, FIRST_AND_LAST_ACTIONS = FIRST_AND_LAST, FIRST_AND_LAST_PAGE = FIRST_AND_LAST
            }

            public bool SignatureName { get; set; }
            public bool SignatureHand { get; set; }
            public bool SignatureImage { get; set; }
            public SIGNATURE_MODE SignatureMode { get; set; }
        }

        /// <summary>
        /// Defaults for new settings and for unreadable data; elements missing from stored XML keep
        /// them.
        /// </summary>
        public CONFIGURATION_SETTINGS_USER()
        {
            AlarmDays = 7;
            BranchPrintDays = 7;
            DataViewDays = 1;
            Branch = "";
            VisualDataViewStart = "";
            PrintTable = true;
            ShowListAlarmFridge = true;
            // Made here so Signature is never null for new settings: mode NONE, all flags false.
            Signature = new SIGNATURE();
        }

        public CONFIGURATION_SETTINGS_USER(DateTime when) : this()
        {
            this.when = when;
        }

        public static CONFIGURATION_SETTINGS_USER C4D(DateTime when, byte[] data)
        {
            return Load<CONFIGURATION_SETTINGS_USER>(when, data);
        }

        /// <summary>
        /// Day counts, 0 to 65535.
        /// </summary>
        public ushort AlarmDays { get; set; }
        public ushort BranchPrintDays { get; set; }
        public ushort DataViewDays { get; set; }
        // The last branch chosen (BRANCH.ToString()).
        public string Branch { get; set; }
        public bool PrintTable { get; set; }
        public bool ShowListAlarmFridge { get; set; }
        public bool ShowVisualDataOnStart { get; set; }
        public string VisualDataViewStart { get; set; }
        public int ReportOverscanLeft { get; set; }
        public int ReportOverscanTop { get; set; }
        public int ReportOverscanRight { get; set; }
        public int ReportOverscanBottom { get; set; }
        public SIGNATURE Signature { get; set; }
    }
}
