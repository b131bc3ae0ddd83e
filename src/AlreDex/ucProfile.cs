/*
 * A user control that edits a PROFILE across three tab pages for temperature, humidity and
 * pressure. Set stores the profile, the resource manager and the list of taken names, then fills
 * the text boxes. Check validates the text in a fixed order and stops at the first failure, which
 * it flags on that control with epError and a localized message. Get writes the text back into the
 * profile that Set stored and returns it. Call Set before either of the others, because Check
 * reads messages from locRM and Get writes into profile.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TSLog21Data;

namespace AlreDex
{
    public partial class ucProfile : UserControl
    {
        /// <summary>
        /// Supplied by Set and read only by Check for error messages, so it is null until Set runs.
        /// </summary>
        private global::System.Resources.ResourceManager locRM;
        /// <summary>
        /// Names that Check rejects for tbName, compared without regard to case; when null, the
        /// duplicate test is skipped.
        /// </summary>
        private List<string> usedNames;
        /// <summary>
        /// The object that Set stores and Get fills and returns, so the caller's own instance is
        /// changed in place when Set received one.
        /// </summary>
        private PROFILE profile;

        public ucProfile()
        {
            InitializeComponent();
        }
        public void Set(PROFILE P, global::System.Resources.ResourceManager locRM, List<string> usedNames)
        {
            profile = P;
            // A null argument becomes a new PROFILE, so after Set the control always has an object
            // for Get to fill.
            if (profile == null) profile = new PROFILE();
            this.locRM = locRM;
            this.usedNames = usedNames;
            tbName.Text = profile.Name;
            // The name box is editable only when the stored name is empty or whitespace; a profile
            // that already has a name keeps it locked.
            tbName.Enabled = tbName.Text.Trim().Equals(String.Empty);
            tbLabel.Text = profile.Label;
            tbRate.Text = profile.Rate.ToString();
            tbSample.Text = profile.Sample.ToString();
            tbAMin.Text = UNIT.TEMPERATURE.GetValue(profile.AbsoluteMin);
            tbMin.Text = UNIT.TEMPERATURE.GetValue(profile.Min);
            tbMax.Text = UNIT.TEMPERATURE.GetValue(profile.Max);
            tbAMax.Text = UNIT.TEMPERATURE.GetValue(profile.AbsoluteMax);
            tbMaxHyst.Text = UNIT.TEMPERATURE.GetValue(profile.MaxHyst);
            tbMinHyst.Text = UNIT.TEMPERATURE.GetValue(profile.MinHyst);
            tbEnergy.Text = profile.ActivationEnergy.ToString();
            tbHMin.Text = UNIT.HUMIDITY.GetValue(profile.HMin);
            tbHMax.Text = UNIT.HUMIDITY.GetValue(profile.HMax);
            tbHMaxHyst.Text = UNIT.HUMIDITY.GetValue(profile.HMaxHyst);
            tbHMinHyst.Text = UNIT.HUMIDITY.GetValue(profile.HMinHyst);
            tbPMax.Text = UNIT.DELTA_PRESSURE.GetValue(profile.PMax);
            tbPMin.Text = UNIT.DELTA_PRESSURE.GetValue(profile.PMin);
            tbPMaxHyst.Text = UNIT.DELTA_PRESSURE.GetValue(profile.PMaxHyst);
            tbPMinHyst.Text = UNIT.DELTA_PRESSURE.GetValue(profile.PMinHyst);
        }
        /// <summary>
        /// Does no validation of its own: Convert throws FormatException or OverflowException on
        /// bad text, so run Check first and only after Set.
        /// </summary>
        public PROFILE Get()
        {
            profile.Name = tbName.Text;
            profile.Label = tbLabel.Text;
            // A hidden rate box yields 15 and a hidden sample box yields 1, whatever text they
            // hold.
            profile.Rate = tbRate.Visible ? Convert.ToInt16(tbRate.Text) : 15;
            profile.Sample = tbSample.Visible ? Convert.ToInt16(tbSample.Text) : 1;
            profile.AbsoluteMin = Convert.ToDouble(tbAMin.Text);
            profile.Min = Convert.ToDouble(tbMin.Text);
            profile.Max = Convert.ToDouble(tbMax.Text);
            // A hidden hysteresis box yields 0, which matches Check skipping hidden hysteresis
            // boxes.
            profile.MaxHyst = tbMaxHyst.Visible ? Convert.ToDouble(tbMaxHyst.Text) : 0;
            profile.MinHyst = tbMinHyst.Visible ? Convert.ToDouble(tbMinHyst.Text) : 0;
            profile.AbsoluteMax = Convert.ToDouble(tbAMax.Text);
            profile.ActivationEnergy = Convert.ToDouble(tbEnergy.Text);
            profile.HMax = Convert.ToDouble(tbHMax.Text);
            profile.HMin = Convert.ToDouble(tbHMin.Text);
            profile.HMaxHyst = tbHMaxHyst.Visible ? Convert.ToDouble(tbHMaxHyst.Text) : 0;
            profile.HMinHyst = tbHMinHyst.Visible ? Convert.ToDouble(tbHMinHyst.Text) : 0;
            profile.PMax = Convert.ToDouble(tbPMax.Text);
            profile.PMin = Convert.ToDouble(tbPMin.Text);
            profile.PMaxHyst = tbPMaxHyst.Visible ? Convert.ToDouble(tbPMaxHyst.Text) : 0;
            profile.PMinHyst = tbPMinHyst.Visible ? Convert.ToDouble(tbPMinHyst.Text) : 0;
            return profile;
        }
        /// <summary>
        /// Returns false at the first rule that fails and flags only that control. Tests run in
        /// this order: name, rate, sample, energy, each temperature, humidity and pressure field,
        /// and then the comparisons between fields.
        /// </summary>
        public bool Check()
        {
            // C and A are the absolute temperature minimum and maximum, D and B the temperature
            // minimum and maximum, H1/H2 the humidity minimum and maximum, and P1/P2 the pressure
            // minimum and maximum.
            double A, B, C, D, H1, H2, P1, P2;
            // Removes the icons left by an earlier call, so only the current failure is shown.
            epError.Clear();
            // Only an exactly empty string fails here; a name made of spaces passes.
            if (tbName.Text.Equals(string.Empty))
            {
                epError.SetError(tbName, locRM.GetString("strProfileNameNotValid"));
                return false;
            }
            if (usedNames != null)
            {
                // Both sides are upper-cased, so "Cold" clashes with a stored "COLD".
                foreach (string s in usedNames)
                    if (s.ToUpper().Equals(tbName.Text.ToUpper()))
                    {
                        epError.SetError(tbName, locRM.GetString("strProfileDuplicated"));
                        return false;
                    }
            }
            try
            {
                if (tbRate.Visible)
                {
                    // Empty or non-numeric text throws FormatException, and values beyond the
                    // Int16 range throw OverflowException. Both reach the catch and show the same
                    // message as a rate of zero or below.
                    int I = Convert.ToInt16(tbRate.Text);
                    if (I <= 0)
                    {
                        epError.SetError(tbRate, locRM.GetString("strRateNotValid"));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                epError.SetError(tbRate, locRM.GetString("strRateNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                if (tbSample.Visible)
                {
                    int I = Convert.ToInt16(tbSample.Text);
                    // Only 1 to 255 is accepted, so 0 and 256 are rejected. The message reuses the
                    // rate text.
                    if (I <= 0 || I > 255)
                    {
                        epError.SetError(tbSample, locRM.GetString("strRateNotValid"));
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                epError.SetError(tbSample, locRM.GetString("strRateNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                // This only tests that the text parses; the value itself is discarded.
                Convert.ToDouble(tbEnergy.Text);
            }
            catch (Exception ex)
            {
                epError.SetError(tbEnergy, locRM.GetString("strActivationEnergyNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            #region CHECK TEMPERATURE

            try
            {
                C = Convert.ToDouble(tbAMin.Text);
            }
            catch (Exception ex)
            {
                // Selecting the tab makes the error icon visible when the failing box sits on a
                // page that is not shown.
                tcUnits.SelectedTab = tpTemperature;
                epError.SetError(tbAMin, locRM.GetString("strAbsMinNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                // Hysteresis text is parsed only when the box is visible, and the value is
                // discarded. Hysteresis is never compared with the limits.
                if (tbMinHyst.Visible) Convert.ToDouble(tbMinHyst.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpTemperature;
                epError.SetError(tbMinHyst, locRM.GetString("strAbsMinNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                D = Convert.ToDouble(tbMin.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpTemperature;
                epError.SetError(tbMin, locRM.GetString("strMinNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                A = Convert.ToDouble(tbAMax.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpTemperature;
                epError.SetError(tbAMax, locRM.GetString("strAbsMaxNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                if (tbMaxHyst.Visible) Convert.ToDouble(tbMaxHyst.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpTemperature;
                epError.SetError(tbMaxHyst, locRM.GetString("strAbsMaxNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                B = Convert.ToDouble(tbMax.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpTemperature;
                epError.SetError(tbMax, locRM.GetString("strMaxNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            #endregion

            #region CHECK HUMIDITY
            try
            {
                H1 = Convert.ToDouble(tbHMin.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpHumidity;
                epError.SetError(tbHMin, locRM.GetString("strMinNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                if (tbHMinHyst.Visible) Convert.ToDouble(tbHMinHyst.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpHumidity;
                epError.SetError(tbHMinHyst, locRM.GetString("strMinNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                H2 = Convert.ToDouble(tbHMax.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpHumidity;
                epError.SetError(tbHMax, locRM.GetString("strMaxNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                if (tbHMaxHyst.Visible) Convert.ToDouble(tbHMaxHyst.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpHumidity;
                epError.SetError(tbHMaxHyst, locRM.GetString("strMaxNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            #endregion

            #region CHECK PRESSURE
            try
            {
                P1 = Convert.ToDouble(tbPMin.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpPressure;
                epError.SetError(tbPMin, locRM.GetString("strMinNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                if (tbPMinHyst.Visible) Convert.ToDouble(tbPMinHyst.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpPressure;
                epError.SetError(tbPMinHyst, locRM.GetString("strMinNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                P2 = Convert.ToDouble(tbPMax.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpPressure;
                epError.SetError(tbPMax, locRM.GetString("strMaxNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            try
            {
                if (tbPMaxHyst.Visible) Convert.ToDouble(tbPMaxHyst.Text);
            }
            catch (Exception ex)
            {
                tcUnits.SelectedTab = tpPressure;
                epError.SetError(tbPMaxHyst, locRM.GetString("strMaxNotValid"));
                Console.WriteLine(ex.Message);
                return false;
            }
            #endregion

            // The comparisons start only after every field has parsed. Each failed parse returns,
            // so all eight variables hold values here.
            if (P1 > P2)
            {
                tcUnits.SelectedTab = tpPressure;
                epError.SetError(tbPMin, locRM.GetString("strMinOverMax"));
                return false;
            }
            // For humidity and pressure the tests are strict, so a minimum equal to its maximum
            // passes.
            if (H1 > H2)
            {
                tcUnits.SelectedTab = tpHumidity;
                epError.SetError(tbHMin, locRM.GetString("strMinOverMax"));
                return false;
            }

            // Temperatures must satisfy AbsMin ≤ Min ≤ Max ≤ AbsMax. For example, -10, 2, 8, 40
            // passes. A Min of -20 fails this test, a Max of 45 fails the next, and a Min of 9
            // with a Max of 8 fails the last.
            if (D < C)
            {
                tcUnits.SelectedTab = tpTemperature;
                epError.SetError(tbMin, locRM.GetString("strMinAboveAbsMax"));
                return false;
            }
            if (B > A)
            {
                tcUnits.SelectedTab = tpTemperature;
                epError.SetError(tbMax, locRM.GetString("strMaxOverAbsMax"));
                return false;
            }
            if (D > B)
            {
                tcUnits.SelectedTab = tpTemperature;
                epError.SetError(tbMin, locRM.GetString("strMinOverMax"));
                return false;
            }
            // Reached only when every field parses and every ordering rule holds.
            return true;
        }
    }
}
