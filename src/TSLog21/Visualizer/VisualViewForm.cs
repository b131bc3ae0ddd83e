/*
 * Window that hosts a ucVisualView. It hides instead of closing unless EnableClose is set.
 * Becoming hidden, for any reason, raises HideCloseRequest through VisibleChanged. A double-click
 * on the view toggles between a borderless maximized window and a sizable one.
 */
using System;
using System.Windows.Forms;

namespace TSLog21.Visualizer {
    public partial class VisualViewForm : Form {

        public bool EnableClose;
        public ucVisualView ucVisualView;

        public delegate void HideCloseRequestHandler(object sender);
        public event HideCloseRequestHandler HideCloseRequest;

        public VisualViewForm(uint DelayMinutes) {
            InitializeComponent();
            EnableClose = false;
            ucVisualView.MyDoubleClick += new ucVisualView.MyDoubleClickHandler(ucVisualView_MyDoubleClick);
            // The delay in minutes is passed through unchanged to the view.
            ucVisualView.SetMaxDelay(DelayMinutes);
        }

        public bool IsMenuOpen() {
            return ucVisualView.IsMenuOpen();
        }

        private void ucVisualView_MyDoubleClick(object sender) {
            // Toggles the border; going borderless also maximizes so the view fills the screen.
            FormBorderStyle = (FormBorderStyle == FormBorderStyle.None) ? FormBorderStyle.Sizable : FormBorderStyle.None;
            if (FormBorderStyle == FormBorderStyle.None)
                WindowState = FormWindowState.Maximized;
        }

        private void VisualViewForm_FormClosing(object sender, FormClosingEventArgs e) {

            // The form is hidden first in every case, and the close is then cancelled unless
            // EnableClose is true.
            Hide();

            if (EnableClose)
                return;

            e.Cancel = true;
        }

        private void ucVisualView_CloseRequest() {
            Hide();
        }

        private void VisualViewForm_VisibleChanged(object sender, EventArgs e) {
            // Raised only on hiding, whether by close, CloseRequest or any other Hide call.
            if (!Visible && HideCloseRequest != null) {
                HideCloseRequest(sender);
            }
        }
    }
}
