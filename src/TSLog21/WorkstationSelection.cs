using System.ComponentModel;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21
{
    /// <summary>
    /// Picks the workstation this PC runs as, among those not deleted.
    /// </summary>
    public partial class WorkstationSelection : Form
    {
        public WORKSTATION Workstation
        {
            // Null when nothing is selected, which OK still allows.
            get { return lbWorkstations.SelectedItem as WORKSTATION; }
        }

        public WorkstationSelection(BindingList<WORKSTATION> workstations, WORKSTATION current)
        {
            InitializeComponent();

            foreach (WORKSTATION w in workstations)
            {
                if (w.Deleted) continue;
                lbWorkstations.Items.Add(w);
                // Matched by Id, not by reference; a deleted current workstation is not listed and
                // stays unselected.
                if (current != null && w.Id == current.Id) lbWorkstations.SelectedItem = w;
            }
        }

        private void lbWorkstations_DoubleClick(object sender, System.EventArgs e)
        {
            // A double click on empty space leaves the dialog open.
            if (Workstation != null) DialogResult = DialogResult.OK;
        }
    }
}
