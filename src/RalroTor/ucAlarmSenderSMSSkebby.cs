using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TSLog21Data;

namespace RalroTor
{
    /// <summary>
    /// Edits the Skebby SMS sender's settings (CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY) kept in a
    /// CONFIGURATION of type ALARM_SENDER_SMS_SKEBBY.
    /// </summary>
    public partial class ucAlarmSenderSMSSkebby : UserControl
    {
        private CONFIGURATION configuration;
        private CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY oldSettings;

        public ucAlarmSenderSMSSkebby()
        {
            InitializeComponent();
            configuration = null;
            oldSettings = null;
            // The quality codes Skebby knows, shown by their names.
            cbQuality.Items.Add(ALARM_SENDER_SMS_SKEBBY.MESSAGE_HIGH_QUALITY);
            cbQuality.Items.Add(ALARM_SENDER_SMS_SKEBBY.MESSAGE_MEDIUM_QUALITY);
            cbQuality.Items.Add(ALARM_SENDER_SMS_SKEBBY.MESSAGE_LOW_QUALITY);
        }

        /// <summary>
        /// Get and Changes work on this same object; a missing one or missing data gets defaults.
        /// </summary>
        public void Set(CONFIGURATION configuration)
        {
            if (configuration == null) configuration = new CONFIGURATION(CONFIGURATION.TYPE.ALARM_SENDER_SMS_SKEBBY);
            if (configuration.Data == null) configuration.Data = new CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY(DateTime.Now).Data;
            this.configuration = configuration;
            Data2Control();
        }

        private void Data2Control()
        {
            epError.Clear();
            // Unreadable data shows the defaults, which are also the snapshot for Changes.
            CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY s = CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY.C4D(configuration);
            if (s == null) s = new CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY(DateTime.Now);
            oldSettings = s;
            tbUser.Text = s.User;
            tbPassword.Text = s.Password;
            tbFrom.Text = s.From;
            // An unknown quality shows the first one.
            cbQuality.SelectedIndex = Math.Max(0, cbQuality.Items.IndexOf(s.Quality ?? ""));
        }

        /// <summary>
        /// The sender logs in with user and password, so both are needed; with neither (the
        /// defaults) it is not set up yet, and passes.
        /// </summary>
        private bool Check()
        {
            epError.Clear();
            if (tbUser.Text.Trim().Equals(string.Empty) && tbPassword.Text.Equals(string.Empty)) return true;
            bool ok = true;
            if (tbUser.Text.Trim().Equals(string.Empty))
            {
                epError.SetError(tbUser, "Enter the Skebby user");
                ok = false;
            }
            if (tbPassword.Text.Equals(string.Empty))
            {
                epError.SetError(tbPassword, "Enter the Skebby password");
                ok = false;
            }
            return ok;
        }

        private void Control2Data()
        {
            CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY s = new CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY(DateTime.Now);
            s.User = tbUser.Text.Trim();
            s.Password = tbPassword.Text;
            s.From = tbFrom.Text.Trim();
            s.Quality = (string)cbQuality.SelectedItem;
            configuration.Data = s.Data;
        }

        /// <summary>
        /// The differences between the data last written by Get and the data given to Set. The
        /// password is named but its values are not written.
        /// </summary>
        public List<CHANGE> Changes
        {
            get
            {
                List<CHANGE> changes = new List<CHANGE>();
                CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY s = CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY.C4D(configuration);
                if (s == null || oldSettings == null) return changes;
                if ((s.User ?? "") != (oldSettings.User ?? "")) changes.Add(new CHANGE("user", oldSettings.User, s.User));
                if ((s.Password ?? "") != (oldSettings.Password ?? "")) changes.Add(new CHANGE("password", "", ""));
                if ((s.From ?? "") != (oldSettings.From ?? "")) changes.Add(new CHANGE("sender", oldSettings.From, s.From));
                if ((s.Quality ?? "") != (oldSettings.Quality ?? "")) changes.Add(new CHANGE("quality", oldSettings.Quality, s.Quality));
                return changes;
            }
        }

        /// <summary>
        /// Null while a field is invalid (the configuration keeps its data); else the object given
        /// to Set with the fields written into its data.
        /// </summary>
        public CONFIGURATION Get()
        {
            if (!Check()) return null;

            Control2Data();
            return configuration;
        }

        private void cbQuality_Format(object sender, ListControlConvertEventArgs e)
        {
            e.Value = ALARM_SENDER_SMS_SKEBBY.QualityName((string)e.ListItem);
        }
    }
}
