using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21 {
    public partial class ProfileForm : Form {

        public PROFILE P;

        ResourceManager locRM;

        List<string> usedNames;

        void Init() {
            P = null;
            locRM = null;
            usedNames = null;
        }

        public ProfileForm(PROFILE P, ResourceManager locRM, List<string> usedNames) {
            Init();
            this.P = P;
            this.locRM = locRM;
            this.usedNames = usedNames;
            InitializeComponent();
            ucProfileData.Set(P, locRM, usedNames);
        }

        private void bOk_Click(object sender, EventArgs e) {
            if(!ucProfileData.Check()) return;
            P = ucProfileData.Get();
            DialogResult = DialogResult.OK;
        }

    }
}
