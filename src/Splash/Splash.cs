/*
 * Shows a borderless, topmost splash form with a wait cursor until FadeAndClose starts tFadeOut.
 * Each tick then lowers the opacity one step and the last one closes the form. SetCurrentAction,
 * SetTitle and SetVisible take their value from the sender argument, which lets them fit the
 * EventHandler signature.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace Splash
{
    public partial class Splash : Form
    {
        /// <summary>
        /// Opacity in percent for the fade; it stays 0 until FadeAndClose sets it to 100.
        /// </summary>
        int Fading = 0;

        private System.Windows.Forms.Timer tFadeOut;
        private System.ComponentModel.IContainer components = null;
        private Label lCurrentAction;
        private PictureBox pbLogo;
        private Label lLTitle;
        private Label lZalnotec;
        private Label lTAddress1;
        private LinkLabel llUrl;

        public Splash()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            this.Cursor = Cursors.WaitCursor;
        }

        public void FadeAndClose(System.Object o, System.EventArgs e)
        {
            this.Cursor = Cursors.Default;
            Fading = 100;
            tFadeOut.Enabled = true;
        }

        void tFadeOut_Tick(object sender, EventArgs e)
        {
            // Starting from 100, the ticks set opacity 1.00, 0.99 down to 0.01, and the 101st tick
            // closes the form, about 3 seconds at the 30 ms interval.
            if (Fading <= 0)
            {
                // Once we're completely faded, we close ourself
                tFadeOut.Enabled = false;
                tFadeOut.Dispose();
                this.Close();
            }
            else
            {
                // Fade to the next level
                this.Opacity = Fading / 100.0;
                Fading--;
            }
        }

        public void SetCurrentAction(System.Object o, System.EventArgs e)
        {
            lCurrentAction.Text = (string)o;
        }

        public void SetTitle(System.Object o, System.EventArgs e)
        {
            lLTitle.Text = (string)o;
        }

        public void SetVisible(System.Object o, System.EventArgs e)
        {
            // Unboxing needs a bool, so a null or any other type throws.
            Visible = (bool)o;
        }

        void llUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.zalnotec.example");
            return;
        }
    }
}
