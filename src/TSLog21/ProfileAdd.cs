using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21 {
    public partial class ProfileAdd : System.Windows.Forms.Form {

        /// <summary>
        /// List of added profiles 
        /// </summary>
        public List<PROFILE> Added;

        public ProfileAdd(List<PROFILE> NotAdded) {
            InitializeComponent();
            Added = new List<PROFILE>();
            lbProfiles.BeginUpdate();
            lbProfiles.Items.Clear();
            foreach(PROFILE P in NotAdded) lbProfiles.Items.Add(P);
            lbProfiles.EndUpdate();
        }

        public ProfileAdd() {
            InitializeComponent();
        }

        private void bOk_Click(object sender, EventArgs e) {
            for(int i = 0; i < lbProfiles.SelectedIndices.Count; i++) Added.Add((PROFILE)lbProfiles.Items[lbProfiles.SelectedIndices[i]]);
            DialogResult = DialogResult.OK;
        }

        private void lbProfiles_DoubleClick(object sender, EventArgs e) {
            if(lbProfiles.SelectedIndex == -1) return;
            bOk_Click(null, null);
        }

    }
}
