using System;
using System.Drawing;
using System.Windows.Forms;

namespace TSLog21.Library
{
    /// <summary>
    /// Battery gauge: fills in proportion to Value between EmptyValue and FullValue, red in the
    /// lowest quarter, orange up to half, green above. A NaN value is unknown: empty, with "?".
    /// </summary>
    public partial class ucBatteryStatus : UserControl
    {
        private double emptyValue = 2.5d;
        private double fullValue = 3.0d;
        private double value = double.NaN;

        public ucBatteryStatus()
        {
            InitializeComponent();
        }

        public double EmptyValue
        {
            get { return emptyValue; }
            set { emptyValue = value; Invalidate(); }
        }

        public double FullValue
        {
            get { return fullValue; }
            set { fullValue = value; Invalidate(); }
        }

        public double Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        /// <summary>
        /// Charge from 0 to 1; NaN when the value or the range is unknown.
        /// </summary>
        private double Level()
        {
            if (double.IsNaN(value) || fullValue <= emptyValue) return double.NaN;
            return Math.Max(0.0d, Math.Min(1.0d, (value - emptyValue) / (fullValue - emptyValue)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int tip = Math.Max(3, Width / 12);
            Rectangle body = new Rectangle(0, 0, Width - tip - 1, Height - 1);
            Rectangle head = new Rectangle(body.Right, Height / 3, tip, Height / 3);

            double level = Level();
            if (!double.IsNaN(level))
            {
                Color color = level < 0.25d ? Color.Red : level < 0.5d ? Color.Orange : Color.LimeGreen;
                using (Brush b = new SolidBrush(color))
                    g.FillRectangle(b, 2, 2, (int)((body.Width - 3) * level), body.Height - 3);
            }
            g.DrawRectangle(Pens.Black, body);
            g.FillRectangle(Brushes.Black, head);

            string text = double.IsNaN(value) ? "?" : value.ToString("0.00") + " V";
            TextRenderer.DrawText(g, text, Font, body, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
