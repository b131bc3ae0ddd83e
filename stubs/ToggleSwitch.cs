// Stand-in for the JCS ToggleSwitch control (a third-party WinForms control, not served): a painted
// on/off switch; a click turns it over while the user may change it.
using System.Drawing;
using System.Windows.Forms;

namespace JCS
{
    public class ToggleSwitch : Control
    {
        public enum ToggleSwitchStyle { Carbon }

        private bool isChecked;
        private Font onFont, offFont;

        public ToggleSwitch()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(50, 19);
            OnForeColor = OffForeColor = Color.White;
            AllowUserChange = true;
        }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Invalidate(); }
        }

        public ToggleSwitchStyle Style { get; set; }
        public Font OnFont { get { return onFont ?? Font; } set { onFont = value; Invalidate(); } }
        public Font OffFont { get { return offFont ?? Font; } set { offFont = value; Invalidate(); } }
        public Color OnForeColor { get; set; }
        public Color OffForeColor { get; set; }
        /// <summary>
        /// Kept for the callers; the switch turns over at once
        /// </summary>
        public bool UseAnimation { get; set; }
        /// <summary>
        /// False: a click does not turn the switch over (instead of disabling it)
        /// </summary>
        public bool AllowUserChange { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (AllowUserChange && Enabled) Checked = !Checked;
        }

        /// <summary>
        /// Carbon: a dark track (green when on) with a light knob at the side the switch is on
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            int knob = r.Height;
            using (Brush track = new SolidBrush(!Enabled ? Color.Gray : isChecked ? Color.FromArgb(40, 140, 60) : Color.FromArgb(60, 60, 60)))
                e.Graphics.FillRectangle(track, r);
            e.Graphics.FillRectangle(Brushes.Gainsboro, isChecked ? r.Right - knob : r.Left, r.Top, knob, r.Height);
            Rectangle text = new Rectangle(isChecked ? r.Left : r.Left + knob, r.Top, r.Width - knob, r.Height);
            TextRenderer.DrawText(e.Graphics, isChecked ? "ON" : "OFF", isChecked ? OnFont : OffFont, text, isChecked ? OnForeColor : OffForeColor);
        }
    }
}
