// Stand-in for the maker's BelviLia library (not available here): mnic is the hidden dialog that
// Shift + double-click on the logo opens; here a plain box with the product, its version and the
// runtime it runs on.
using System;
using System.Windows.Forms;

namespace BelviLia
{
    public class mnic : Form
    {
        public mnic()
        {
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(320, 110);
            Button bClose = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Label lInfo = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            lInfo.Text = Application.ProductName + " " + Application.ProductVersion + "\r\n" + Environment.OSVersion + ", CLR " + Environment.Version;
            Controls.Add(lInfo);
            Controls.Add(bClose);
            AcceptButton = CancelButton = bClose;
        }
    }
}
