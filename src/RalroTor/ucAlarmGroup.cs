using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TSLog21Data;

namespace RalroTor
{
    /// <summary>
    /// Edits the name, description and enabled flag of an alarm group, as ucAlarmUser does for
    /// an alarm user.
    /// </summary>
    public partial class ucAlarmGroup : UserControl
    {
        private ALARM_GROUP alarm_group;
        private ALARM_GROUP oldAlarm_group;
        private bool readOnly;

        public ucAlarmGroup()
        {
            InitializeComponent();
            alarm_group = new ALARM_GROUP();
            oldAlarm_group = new ALARM_GROUP();
            readOnly = false;
        }

        /// <summary>
        /// Get writes the controls back into this same object.
        /// </summary>
        public void Set(ALARM_GROUP alarm_group)
        {
            this.alarm_group = alarm_group;
            Data2Control();
        }

        private void Data2Control()
        {
            epError.Clear();
            // The values are also copied into oldAlarm_group, the baseline of Changes.
            tbName.Text = oldAlarm_group.Name = alarm_group.Name ?? "";
            tbDescription.Text = oldAlarm_group.Description = alarm_group.Description ?? "";
            cbEnabled.Checked = oldAlarm_group.Enabled = alarm_group.Enabled;
        }

        private void Control2Data()
        {
            alarm_group.Name = tbName.Text.Trim();
            alarm_group.Description = tbDescription.Text;
            alarm_group.Enabled = cbEnabled.Checked;
        }

        /// <summary>
        /// A group needs a name.
        /// </summary>
        private bool Check()
        {
            epError.Clear();
            if (tbName.Text.Trim().Equals(string.Empty))
            {
                epError.SetError(tbName, "Enter the group name");
                return false;
            }
            return true;
        }

        public List<CHANGE> Changes
        {
            get
            {
                List<CHANGE> changes = new List<CHANGE>();

                if (!(alarm_group.Name ?? "").Equals(oldAlarm_group.Name)) changes.Add(new CHANGE("Alarm group name", oldAlarm_group.Name, alarm_group.Name));
                if (!(alarm_group.Description ?? "").Equals(oldAlarm_group.Description)) changes.Add(new CHANGE("Alarm group description", oldAlarm_group.Description, alarm_group.Description));
                if (!alarm_group.Enabled.Equals(oldAlarm_group.Enabled)) changes.Add(new CHANGE("Alarm group enabled", oldAlarm_group.Enabled.ToString(), alarm_group.Enabled.ToString()));

                return changes;
            }
        }

        /// <summary>
        /// Null while the name is empty; else the group given to Set, filled from the controls.
        /// </summary>
        public ALARM_GROUP Get()
        {
            if (!Check()) return null;

            Control2Data();
            return alarm_group;
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                tbName.ReadOnly = tbDescription.ReadOnly = readOnly = value;
                cbEnabled.Enabled = !readOnly;
            }
        }
    }
}
