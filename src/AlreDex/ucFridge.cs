using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using TSLog21Data;

namespace AlreDex
{
    /// <summary>
    /// Editor of a sensor (FRIDGE): name, label, unit, the channels it records and, when profiles
    /// are enabled, its profile. Set, then Check, then Get, as ucBranch.
    /// </summary>
    public partial class ucFridge : UserControl
    {
        private ResourceManager locRM;
        private List<string> usedNames;
        private FRIDGE fridge;

        public ucFridge()
        {
            InitializeComponent();
        }

        public void Set(FRIDGE F, Database data, ResourceManager locRM, List<string> usedNames, bool showProfiles)
        {
            fridge = F;
            // A null record becomes a new one, so Get returns an object.
            if (fridge == null) fridge = new FRIDGE();

            this.locRM = locRM;
            this.usedNames = usedNames;

            tbName.Text = fridge.Name;
            // Only a blank name stays editable, so an existing sensor keeps its name.
            tbName.Enabled = tbName.Text.Trim().Equals(string.Empty);
            tbLabel.Text = fridge.Label;
            tbUnit.Text = fridge.Unit;
            cTemperature.Checked = fridge.Temperature;
            cHumidity.Checked = fridge.Humidity;
            cDeltaPressure.Checked = fridge.DeltaPressure;

            lProfile.Visible = cbProfile.Visible = showProfiles;
            cbProfile.Items.Clear();
            foreach (PROFILE p in data.Profiles)
            {
                cbProfile.Items.Add(p);
                if (p.Id == fridge.PId) cbProfile.SelectedItem = p;
            }
        }

        public FRIDGE Get()
        {
            fridge.Name = tbName.Text;
            fridge.Label = tbLabel.Text;
            fridge.Unit = tbUnit.Text;
            fridge.Temperature = cTemperature.Checked;
            fridge.Humidity = cHumidity.Checked;
            fridge.DeltaPressure = cDeltaPressure.Checked;
            // With no profile chosen the sensor keeps the one it has.
            if (cbProfile.SelectedItem is PROFILE) fridge.PId = ((PROFILE)cbProfile.SelectedItem).Id;
            return fridge;
        }

        public bool Check()
        {
            epError.Clear();

            if (tbName.Text.Equals(string.Empty))
            {
                epError.SetError(tbName, locRM.GetString("strFridgeNameNotValid"));
                return false;
            }

            if (usedNames != null)
            {
                foreach (string N in usedNames)
                {
                    // Case is ignored, as for groups.
                    if (N.ToUpper().Equals(tbName.Text.ToUpper()))
                    {
                        epError.SetError(tbName, locRM.GetString("strDuplicatedFridge"));
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
