using System.Collections.Generic;
using System.Windows.Forms;

namespace TSLog21
{
    /// <summary>
    /// Picks one or more of the offered "group | sensor" pairs.
    /// </summary>
    public partial class AddPermission : Form
    {
        public List<string> Permissions
        {
            get
            {
                List<string> permissions = new List<string>();
                // Only the selected items, in the list's sorted order; none selected gives an
                // empty list, even after OK.
                foreach (object item in lbAvailable.SelectedItems) permissions.Add((string)item);
                return permissions;
            }
        }

        public AddPermission(List<string> available)
        {
            InitializeComponent();

            // The list box is sorted, so the order of available does not matter for display.
            foreach (string item in available) lbAvailable.Items.Add(item);
        }
    }
}
