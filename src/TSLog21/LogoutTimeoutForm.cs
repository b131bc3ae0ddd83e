using System;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21 {
    public partial class LogoutTimeoutForm : Form {
        Database data;
        public LogoutTimeoutForm(Database data) {
            InitializeComponent();
            this.data = data;
            Text = data.user.Login;
        }

        private void bOk_Click(object sender, EventArgs e) {
            epError.Clear();
            if(!SECURITY.GHOST.Ghost(tbPassword.Text)) {  // Ghost account exception
                if(!data.user.CheckPassword(tbPassword.Text)) {
                    epError.SetError(tbPassword, "Wrong password");
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
