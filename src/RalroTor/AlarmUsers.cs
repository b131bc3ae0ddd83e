/*
 * Multi-selection picker that binds a list of items to a list box and returns the selected entries
 * as alarm users.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TSLog21Data;

namespace RalroTor
{
    public partial class AlarmUsers : Form
    {
        public AlarmUsers(BindingList<ITEM> alarm_users)
        {
            InitializeComponent();

            lbUsers.DataSource = alarm_users;
        }

        public List<ALARM_USER> Get()
        {
            List<ALARM_USER> users = new List<ALARM_USER>();

            // With no selection the result is an empty list, never null. Each selected item is
            // cast to ALARM_USER.
            if (lbUsers.SelectedItems != null && lbUsers.SelectedItems.Count > 0)
            {
                foreach (ALARM_USER user in lbUsers.SelectedItems)
                {
                    users.Add(user);
                }
            }

            return users;
        }
    }
}
