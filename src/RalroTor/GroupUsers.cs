/*
 * Dialog that hosts a ucGroupUsers editor for an alarm group. The constructor loads it, and Get
 * and Changes read the results back from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TSLog21Data;

namespace RalroTor
{
    public partial class GroupUsers : Form
    {
        public GroupUsers(Database database, ALARM_GROUP alarm_group)
        {
            InitializeComponent();
            ucGroupUsers1.Set(database, alarm_group);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // OK is set only when the editor's Get returns a group; otherwise the dialog stays
            // open.
            if (ucGroupUsers1.Get() != null) DialogResult = DialogResult.OK;
        }

        public List<CHANGE> Changes
        {
            get
            {
                return ucGroupUsers1.Changes;
            }
        }

        public ALARM_GROUP Get()
        {
            return ucGroupUsers1.Get();
        }
    }
}
