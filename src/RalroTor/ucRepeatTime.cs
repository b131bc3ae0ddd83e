using System;
using System.Windows.Forms;
using SHIFT = TSLog21Data.SHIFT;

namespace RalroTor
{
    /// <summary>
    /// Edits the daily time ranges of a shift (REPEAT.TimeRanges, keyed by From.Ticks). Only the
    /// time of day counts; a To earlier than From runs past midnight.
    /// </summary>
    public partial class ucRepeatTime : UserControl
    {
        private SHIFT.REPEAT repeat = null;

        public ucRepeatTime()
        {
            InitializeComponent();

            repeat = null;
            dtpFrom.Value = DateTime.Today.AddHours(9);
            dtpTo.Value = DateTime.Today.AddHours(13);
        }

        private void DataToControl()
        {
            lbRanges.Items.Clear();
            if (repeat == null) return;

            foreach (SHIFT.REPEAT.TIME_RANGE tr in repeat.TimeRanges.Values)
            {
                lbRanges.Items.Add(tr);
            }
        }

        /// <summary>
        /// The ranges are edited in place in repeat, as the other repeat editors do.
        /// </summary>
        public void Set(SHIFT.REPEAT repeat)
        {
            this.repeat = repeat;

            DataToControl();
        }

        /// <summary>
        /// Returns the object passed to Set with its edited ranges, or null if Set was never called.
        /// </summary>
        public SHIFT.REPEAT Get()
        {
            return repeat;
        }

        private void lbRanges_Format(object sender, ListControlConvertEventArgs e)
        {
            SHIFT.REPEAT.TIME_RANGE tr = (SHIFT.REPEAT.TIME_RANGE)e.ListItem;
            e.Value = tr.From.ToString("HH:mm") + " - " + tr.To.ToString("HH:mm");
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            if (repeat == null) return;

            // Today's date with the picked time to the minute, like the default ranges of a new
            // shift. A range that starts at the same time replaces the old one.
            SHIFT.REPEAT.TIME_RANGE tr = new SHIFT.REPEAT.TIME_RANGE();
            tr.From = DateTime.Today.AddHours(dtpFrom.Value.Hour).AddMinutes(dtpFrom.Value.Minute);
            tr.To = DateTime.Today.AddHours(dtpTo.Value.Hour).AddMinutes(dtpTo.Value.Minute);
            repeat.TimeRanges[tr.From.Ticks] = tr;

            DataToControl();
        }

        private void bRemove_Click(object sender, EventArgs e)
        {
            if (repeat == null || lbRanges.SelectedItem == null) return;

            repeat.TimeRanges.Remove(((SHIFT.REPEAT.TIME_RANGE)lbRanges.SelectedItem).From.Ticks);

            DataToControl();
        }
    }
}
