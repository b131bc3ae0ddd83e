/*
 * A modal dialog edits a licence record's gateway, user count and optional expiry, and accepts it
 * only when the typed code equals the hash recomputed from those inputs. Load fills the controls
 * from the passed LICENSE, or from defaults when it is null. bSet_Click writes the inputs into the
 * record, hashes it, and puts the earlier values back when the code does not match. The static
 * running flag is true from Load until FormClosing.
 */
using System;
using System.Windows.Forms;

using TSLog21Data;

namespace TSLog21.Library {
    public partial class Licence : Form {

        public static bool running;

        public LICENSE licence;

        public Licence(LICENSE licence) {
            InitializeComponent();
            this.licence = licence;
        }

        private void Licence_Load(object sender, EventArgs e) {
            running = true;

            tbGateway.ReadOnly = (licence != null);
            tbGateway.Text = licence == null ? string.Empty : licence.MAC;

            nudUsers.Value = (licence == null ? 1 : licence.Count);

            if (licence != null) {
                // An expiry of 1 January 2000 means no expiry, so the box is ticked only for any
                // other date.
                cExpiry.Checked = !(licence.Expiry.Year == 2000 && licence.Expiry.Month == 1 && licence.Expiry.Day == 1);
                dtpExpiry.Value = cExpiry.Checked ? licence.Expiry : System.DateTime.Now.AddYears(1);
            } else {
                cExpiry.Checked = false;
                dtpExpiry.Value = System.DateTime.Now.AddYears(1);
            }

        }

        private void bSet_Click(object sender, EventArgs e) {
            // A new record is kept in the field even when the code is later refused.
            if (licence == null)
                licence = new LICENSE();

            int id = licence.Id;
            DateTime when = licence.When;
            // The stored values come back when the code is refused.
            string mac = licence.MAC, hash = licence.Hash;
            int count = licence.Count;
            DateTime expiry = licence.Expiry;
            // The hash is computed with Id at 0 and When at 2000-01-01, and both are restored
            // right after hashing.
            licence.Id = 0;
            licence.When = new DateTime(2000, 1, 1, 0, 0, 0);
            licence.MAC = tbGateway.Text.ToUpper();
            licence.Count = (int)nudUsers.Value;
            // A chosen expiry is cut to midnight; an unticked box stores the 2000-01-01 no-expiry
            // date.
            licence.Expiry = cExpiry.Checked ? new DateTime(dtpExpiry.Value.Year, dtpExpiry.Value.Month, dtpExpiry.Value.Day, 0, 0, 0) : new DateTime(2000, 1, 1, 0, 0, 0);
            licence.DoHash(VERSION.Last());
            licence.Id = id;
            licence.When = when;

			// The match is exact and case-sensitive; the gateway text was upper-cased before
			// hashing.
			if (!tbCode.Text.Equals(licence.Hash)) {
                licence.MAC = mac;
                licence.Count = count;
                licence.Expiry = expiry;
                licence.Hash = hash;
                MessageBox.Show("CODE NOT VALID");
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private void Licence_FormClosing(object sender, FormClosingEventArgs e) {
            running = false;
        }


    }
}
