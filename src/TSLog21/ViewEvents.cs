using System.Resources;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21
{
    /// <summary>
    /// Signs off events: who viewed them (cbUser, an enabled user, the logged one first) and a
    /// comment (tbComment). The caller reads both after OK.
    /// </summary>
    public partial class ViewEvents : Form
    {
        private ResourceManager locRM;

        public ViewEvents(ResourceManager locRM, Database data)
        {
            InitializeComponent();

            this.locRM = locRM;
            foreach (USER u in data.Users)
            {
                if (!u.Enabled) continue;
                cbUser.Items.Add(u);
                if (data.user != null && u.Id == data.user.Id) cbUser.SelectedItem = u;
            }
        }

        private void bOk_Click(object sender, System.EventArgs e)
        {
            epError.Clear();
            if (cbUser.SelectedItem == null)
            {
                epError.SetError(cbUser, locRM.GetString("strUserSelect"));
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
