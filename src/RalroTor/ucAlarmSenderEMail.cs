using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TSLog21Data;

namespace RalroTor
{
    /// <summary>
    /// Edits the e-mail sender's settings (CONFIGURATION_SETTINGS_ALARM_EMAIL) kept in a
    /// CONFIGURATION of type ALARM_SENDER_EMAIL.
    /// </summary>
    public partial class ucAlarmSenderEMail : UserControl
    {
        private CONFIGURATION configuration;
        private CONFIGURATION_SETTINGS_ALARM_EMAIL oldSettings;

        public ucAlarmSenderEMail()
        {
            InitializeComponent();
            configuration = null;
            oldSettings = null;
        }

        /// <summary>
        /// Get and Changes work on this same object; a missing one or missing data gets defaults.
        /// </summary>
        public void Set(CONFIGURATION configuration)
        {
            if (configuration == null) configuration = new CONFIGURATION(CONFIGURATION.TYPE.ALARM_SENDER_EMAIL);
            if (configuration.Data == null) configuration.Data = new CONFIGURATION_SETTINGS_ALARM_EMAIL(DateTime.Now).Data;
            this.configuration = configuration;
            Data2Control();
        }

        private void Data2Control()
        {
            epError.Clear();
            // Unreadable data shows the defaults, which are also the snapshot for Changes.
            CONFIGURATION_SETTINGS_ALARM_EMAIL s = CONFIGURATION_SETTINGS_ALARM_EMAIL.C4D(configuration);
            if (s == null) s = new CONFIGURATION_SETTINGS_ALARM_EMAIL(DateTime.Now);
            oldSettings = s;
            tbSmtp.Text = s.Smtp;
            tbFrom.Text = s.From;
            tbUser.Text = s.User;
            tbPassword.Text = s.Password;
            cbUseSSL.Checked = s.UseSSL;
        }

        /// <summary>
        /// The server is needed and the sender must be an e-mail address; user and password may be
        /// left empty for a server that needs no login. A page with neither server nor sender (the
        /// defaults) is a sender not set up yet, and passes.
        /// </summary>
        private bool Check()
        {
            epError.Clear();
            if (tbSmtp.Text.Trim().Equals(string.Empty) && tbFrom.Text.Trim().Equals(string.Empty)) return true;
            bool ok = true;
            if (tbSmtp.Text.Trim().Equals(string.Empty))
            {
                epError.SetError(tbSmtp, "Enter the SMTP server");
                ok = false;
            }
            try
            {
                new System.Net.Mail.MailAddress(tbFrom.Text.Trim());
            }
            catch (Exception)
            {
                epError.SetError(tbFrom, "Enter the sender's e-mail address");
                ok = false;
            }
            return ok;
        }

        private void Control2Data()
        {
            CONFIGURATION_SETTINGS_ALARM_EMAIL s = new CONFIGURATION_SETTINGS_ALARM_EMAIL(DateTime.Now);
            s.Smtp = tbSmtp.Text.Trim();
            s.From = tbFrom.Text.Trim();
            s.User = tbUser.Text;
            s.Password = tbPassword.Text;
            s.UseSSL = cbUseSSL.Checked;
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
                CONFIGURATION_SETTINGS_ALARM_EMAIL s = CONFIGURATION_SETTINGS_ALARM_EMAIL.C4D(configuration);
                if (s == null || oldSettings == null) return changes;
                if ((s.Smtp ?? "") != (oldSettings.Smtp ?? "")) changes.Add(new CHANGE("SMTP server", oldSettings.Smtp, s.Smtp));
                if ((s.From ?? "") != (oldSettings.From ?? "")) changes.Add(new CHANGE("sender", oldSettings.From, s.From));
                if ((s.User ?? "") != (oldSettings.User ?? "")) changes.Add(new CHANGE("user", oldSettings.User, s.User));
                if ((s.Password ?? "") != (oldSettings.Password ?? "")) changes.Add(new CHANGE("password", "", ""));
                if (s.UseSSL != oldSettings.UseSSL) changes.Add(new CHANGE("SSL", oldSettings.UseSSL.ToString(), s.UseSSL.ToString()));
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
    }
}
