using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21
{
    public partial class WorkstationForm : Form
    {
        private ResourceManager locRM;
        /// <summary>
        /// Names of the other workstations, or null for no check; this one's own name must not be
        /// in it, or keeping the name unchanged is refused.
        /// </summary>
        private List<string> usedNames;

        /// <summary>
        /// The object passed in; OK writes the entries into it.
        /// </summary>
        public WORKSTATION Workstation;

        /// <summary>
        /// canDisable is false for the workstation this program runs as, which stays enabled.
        /// </summary>
        public WorkstationForm(WORKSTATION workstation, ResourceManager locRM, List<string> usedNames, bool canDisable)
        {
            InitializeComponent();

            Workstation = workstation;
            this.locRM = locRM;
            this.usedNames = usedNames;

            tbName.Text = workstation.Name;
            tbDescription.Text = workstation.Description;
            cEnabled.Checked = workstation.Enabled;
            // A disabled box keeps the stored value, so OK writes it back unchanged.
            cEnabled.Enabled = canDisable;
        }

        private void bOk_Click(object sender, System.EventArgs e)
        {
            // Marks from an earlier attempt go first, so a corrected field loses its mark.
            epError.Clear();
            string name = tbName.Text;
            // Only an empty name is refused; spaces alone pass.
            if (name.Equals(string.Empty))
            {
                epError.SetError(tbName, locRM.GetString("strWorkstationNameNotValid"));
                return;
            }
            if (usedNames != null)
            {
                foreach (string n in usedNames)
                {
                    // Case is ignored, as for the other names.
                    if (n.ToUpper().Equals(name.ToUpper()))
                    {
                        epError.SetError(tbName, locRM.GetString("strWorkstationDuplicatedName"));
                        return;
                    }
                }
            }

            // Nothing is written until every check passes, so a refused OK or Cancel leaves the
            // object as it was.
            Workstation.Name = name;
            Workstation.Description = tbDescription.Text;
            Workstation.Enabled = cEnabled.Checked;
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
