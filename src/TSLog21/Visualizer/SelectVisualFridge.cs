using System;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21.Visualizer
{
    /// <summary>
    /// Picks the fridge of a new sensor of a view: a branch, then one of its fridges. The caller
    /// reads the selected items of lbBranches (BRANCH) and lbFridges (FRIDGE) after OK.
    /// </summary>
    public partial class SelectVisualFridge : Form
    {
        private Database data;

        public SelectVisualFridge(Database data, VisualData visualData)
        {
            InitializeComponent();
            this.data = data;
            foreach (BRANCH b in data.Branches)
                lbBranches.Items.Add(b);
            bOk.Enabled = false;
        }

        private void lbBranches_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbFridges.Items.Clear();
            if (lbBranches.SelectedItem == null)
                return;
            // Deleted fridges are left out, as in the fridge lists of the other pages.
            foreach (FRIDGE f in data.Fridges((BRANCH)lbBranches.SelectedItem, true))
            {
                if (!f.Deleted)
                    lbFridges.Items.Add(f);
            }
        }

        private void lbFridges_SelectedIndexChanged(object sender, EventArgs e)
        {
            bOk.Enabled = lbFridges.SelectedItem != null;
        }

        private void lbFridges_DoubleClick(object sender, EventArgs e)
        {
            if (lbFridges.SelectedItem != null)
                DialogResult = DialogResult.OK;
        }
    }
}
