/*
 * Edits one set of four limits of a PROFILE for the quantity chosen by MODE: a maximum, a minimum
 * and a hysteresis value for each. Setup copies the profile's fields for that quantity into the
 * text boxes through the matching UNIT formatter. It also builds the row labels from the hidden
 * template labels plus the unit. Check parses and validates the boxes into the min, max, minh and
 * maxh fields, and Get writes those fields back into a profile. Setup runs on Load, on Set and on
 * a change of Mode.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using TSLog21Data;

namespace AlreDex.Archive
{
    public partial class ucProfileLimit : UserControl
    {
        public enum MODE { TEMPERATURE, HUMIDITY, DELTA_PRESSURE };

        PROFILE profile;
        ResourceManager locRM;
        /// <summary>
        /// Filled by Check and read afterwards by Get, so they hold stale values until Check has
        /// succeeded.
        /// </summary>
        double min, max, minh, maxh;
        MODE mode = MODE.TEMPERATURE;

        public ucProfileLimit.MODE Mode
        {
            get { return mode; }
            set
            {
                // Setting the same mode again skips Setup, so text already typed into the boxes is
                // not overwritten by the profile's values.
                if (value == mode) return;
                mode = value;
                Setup();
            }
        }
        void Init()
        {
            profile = null;
            locRM = null;
            mode = MODE.TEMPERATURE;
        }
        public ucProfileLimit()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Stores the arguments without calling Setup, so the boxes are filled only when the Load
        /// event fires.
        /// </summary>
        public ucProfileLimit(ResourceManager locRM, PROFILE profile, MODE mode)
        {
            InitializeComponent();
            Init();
            this.locRM = locRM;
            this.profile = profile;
            this.mode = mode;
        }
        /// <summary>
        /// Each case picks the profile fields and the unit for the mode. With a null profile the
        /// boxes keep their current text and only the labels change. For example, in TEMPERATURE
        /// mode the min label becomes the hidden "Min temperature" text followed by the unit in
        /// parentheses.
        /// </summary>
        void Setup()
        {
            switch (mode)
            {
                case MODE.TEMPERATURE:
                    if (profile != null)
                    {
                        tbAMin.Text = UNIT.TEMPERATURE.GetValue(profile.AbsoluteMin);
                        tbAMax.Text = UNIT.TEMPERATURE.GetValue(profile.AbsoluteMax);
                        tbMaxHyst.Text = UNIT.TEMPERATURE.GetValue(profile.MaxHyst);
                        tbMinHyst.Text = UNIT.TEMPERATURE.GetValue(profile.MinHyst);
                    }
                    lAMin.Text = lMinTemperature.Text + "(" + UNIT.TEMPERATURE.Unit + ")";
                    lMax.Text = lMaxTemperature.Text + "(" + UNIT.TEMPERATURE.Unit + ")";
                    break;
                case MODE.HUMIDITY:
                    if (profile != null)
                    {
                        tbAMin.Text = UNIT.HUMIDITY.GetValue(profile.HMin);
                        tbAMax.Text = UNIT.HUMIDITY.GetValue(profile.HMax);
                        tbMaxHyst.Text = UNIT.HUMIDITY.GetValue(profile.HMaxHyst);
                        tbMinHyst.Text = UNIT.HUMIDITY.GetValue(profile.HMinHyst);
                    }
                    lAMin.Text = lMinHumidity.Text + "(" + UNIT.HUMIDITY.Unit + ")";
                    lMax.Text = lMaxHumidity.Text + "(" + UNIT.HUMIDITY.Unit + ")";
                    break;
                case MODE.DELTA_PRESSURE:
                    if (profile != null)
                    {
                        tbAMax.Text = UNIT.DELTA_PRESSURE.GetValue(profile.PMax);
                        tbAMin.Text = UNIT.DELTA_PRESSURE.GetValue(profile.PMin);
                        tbMaxHyst.Text = UNIT.DELTA_PRESSURE.GetValue(profile.PMaxHyst);
                        tbMinHyst.Text = UNIT.DELTA_PRESSURE.GetValue(profile.PMinHyst);
                    }
                    lAMin.Text = lMinDeltaPressure.Text + "(" + UNIT.DELTA_PRESSURE.Unit + ")";
                    lMax.Text = lMaxDeltaPressure.Text + "(" + UNIT.DELTA_PRESSURE.Unit + ")";
                    break;
            }
        }
        public void Set(ResourceManager locRM, PROFILE profile, MODE mode)
        {
            this.locRM = locRM;
            this.profile = profile;
            this.mode = mode;
            Setup();
        }
        /// <summary>
        /// Keeps the current mode, swaps only the resource manager and the profile, then refreshes
        /// the boxes.
        /// </summary>
        public void Set(ResourceManager locRM, PROFILE profile)
        {
            Set(locRM, profile, this.mode);
        }
        private void ucProfileLimit_Load(object sender, EventArgs e)
        {
            Setup();
        }
        /// <summary>
        /// Validation stops at the first failing box. It checks the absolute min, then the absolute
        /// max, then their order, then the min hysteresis and the max hysteresis. The ErrorProvider
        /// is cleared first, so at most one error marker is shown.
        /// </summary>
        public bool Check()
        {
            epError.Clear();
            // Parsing uses double.TryParse with the current culture. Humidity requires min ≥ 0 and
            // max ≤ 100. Every mode requires max to be strictly above min, so min 20 with max 20
            // fails and flags the min box. Hysteresis values only have to parse; their range is
            // not checked.
            if (!double.TryParse(tbAMin.Text, out min) || (mode == MODE.HUMIDITY && min < 0))
            {
                epError.SetError(tbAMin, locRM.GetString("strAbsMinNotValid"));
                return false;
            }
            else if (!double.TryParse(tbAMax.Text, out max) || (mode == MODE.HUMIDITY && max > 100))
            {
                epError.SetError(tbAMax, locRM.GetString("strAbsMaxNotValid"));
                return false;
            }
            else if (max <= min)
            {
                epError.SetError(tbAMin, locRM.GetString("strMinOverMax"));
                return false;
            }
            else if (!double.TryParse(tbMinHyst.Text, out minh))
            {
                epError.SetError(tbMinHyst, locRM.GetString("strNotValid"));
                return false;
            }
            else if (!double.TryParse(tbMaxHyst.Text, out maxh))
            {
                epError.SetError(tbMaxHyst, locRM.GetString("strNotValid"));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns null without touching p if Check fails. Otherwise it overwrites only the four
        /// fields that belong to the current mode and returns the same object.
        /// </summary>
        public PROFILE Get(PROFILE p)
        {
            if (!Check()) return null;
            switch (mode)
            {
                case MODE.TEMPERATURE:
                    p.AbsoluteMax = max;
                    p.AbsoluteMin = min;
                    p.MaxHyst = maxh;
                    p.MinHyst = minh;
                    break;
                case MODE.HUMIDITY:
                    p.HMax = max;
                    p.HMin = min;
                    p.HMaxHyst = maxh;
                    p.HMinHyst = minh;
                    break;
                case MODE.DELTA_PRESSURE:
                    p.PMax = max;
                    p.PMin = min;
                    p.PMaxHyst = maxh;
                    p.PMinHyst = minh;
                    break;
            }
            return p;
        }
        /// <summary>
        /// Writes into the profile given to the constructor or to Set.
        /// </summary>
        public PROFILE Get()
        {
            return Get(profile);
        }
    }
}
