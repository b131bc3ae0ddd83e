/*
 * Dialog that edits a signature setting through the ucSignature control and, while the password
 * box is visible, checks the user's password before accepting. The box appears when the signature
 * name is enabled, either from Set or from the control's checked event. Get returns the control's
 * current setting.
 */
using System;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21
{
    public partial class PrintOptions : Form
    {
        /// <summary>
        /// Null when the parameterless constructor is used, so a visible password box then always
        /// fails Check.
        /// </summary>
        private USER user;

        public PrintOptions()
        {
            InitializeComponent();
        }

        public PrintOptions(USER user, CONFIGURATION_SETTINGS_USER.SIGNATURE signature)
        {
            InitializeComponent();
            this.user = user;
            Set(signature);
        }

        public void Set( CONFIGURATION_SETTINGS_USER.SIGNATURE signature)
        {
            ucSignature1.Set(signature);

            // Shows the user password box if the signature name is enabled
            gbUserPassword.Visible = signature.SignatureName;
        }

        private bool Check()
        {
            epError.Clear();
            if (gbUserPassword.Visible)
            {
                if (user == null || !user.CheckPassword(tbPassword.Text))
                {
                    epError.SetError(tbPassword, "Wrong password");
                    return false;
                }
            }
            return true;
        }

        private void ucSignature1_ElectronicSignatureChecked(object sender, ucSignature.ElectronicSignatureCheckedEventArgs e)
        {
            gbUserPassword.Visible = e.Value;
        }

        public CONFIGURATION_SETTINGS_USER.SIGNATURE Get()
        {
            return ucSignature1.Get();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            if (!Check())
                return;

            DialogResult = DialogResult.OK;
        }
    }
}
