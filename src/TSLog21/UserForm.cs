using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21
{
    /// <summary>
    /// Hosts ucUser. OK keeps the dialog open until ucUser.Check passes. When ucUser restores a
    /// deleted login instead, the dialog ends with Abort, so the caller reloads its list.
    /// </summary>
    public partial class UserForm : Form
    {
        /// <summary>
        /// The user edited in place (a new one when null was passed).
        /// </summary>
        public USER U;

        public BindingList<PERMISSION> Permissions
        {
            get { return ucUserData.Permissions; }
        }

        public UserForm(USER.LEVEL maxLevel, USER user, Database data, ResourceManager locRM, List<string> usedLogins, bool canDisable)
        {
            InitializeComponent();

            ucUserData.Set(user, maxLevel, data, locRM, usedLogins, canDisable);
            U = user;
            // The control keeps the size its layout gives it; the form fits round it.
            ClientSize = new System.Drawing.Size(ucUserData.Width, ucUserData.Height + pButtons.Height);
        }

        private void bOk_Click(object sender, System.EventArgs e)
        {
            if (!ucUserData.Check()) return;
            U = ucUserData.Get();
            DialogResult = DialogResult.OK;
        }

        private void ucUserData_UserUndeleted(object sender, ucUser.UserUndeletedEventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }
    }
}
