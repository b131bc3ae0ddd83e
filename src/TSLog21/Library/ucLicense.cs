/*
 * Shows a licence record's issue date, gateway, user count, expiry and key as read-only text. Set
 * clears every box when given null.
 */
using System.Windows.Forms;

using TSLog21Data;

namespace TSLog21.Library {
    public partial class ucLicense : UserControl {
        public ucLicense() {
            InitializeComponent();
        }

        public void Set(LICENSE license) {
            tbIssuedOn.Text = license == null ? string.Empty : license.When.ToString();
            tbGateway.Text = license == null ? string.Empty : license.MAC;
            tbUsers.Text = license==null ? string.Empty : license.Count.ToString();
            if ( license == null ) {
                tbExpiry.Text = string.Empty;
            }
            else {
                // An expiry of 1 January 2000 means no expiry, so the box is left empty.
                if (license.Expiry.Year == 2000 && license.Expiry.Month == 1 && license.Expiry.Day == 1) {
                    tbExpiry.Text = string.Empty;
                }
                else {
                    tbExpiry.Text = license.Expiry.ToString();
                }
            }
            tbKey.Text = license == null ? string.Empty : license.Hash;

        }
    }
}
