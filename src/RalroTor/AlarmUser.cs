/*
 * Dialog that hosts a ucAlarmUser editor. The constructor loads the database and alarm user into
 * it, and Get and Changes read the results back from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TSLog21Data;

namespace RalroTor
{
    public partial class AlarmUser : Form
    {
        public AlarmUser(Database database, ALARM_USER alarm_user)
        {
            InitializeComponent();
            ucAlarmUser1.Set(database, alarm_user);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when the editor's Get returns an object; a null
            // result keeps it open.
            if (ucAlarmUser1.Get() != null) DialogResult = DialogResult.OK;
        }

        public List<CHANGE> Changes
        {
            get
            {
                return ucAlarmUser1.Changes;
            }
        }

        public ALARM_USER Get()
        {
            return ucAlarmUser1.Get();
        }
    }
}
