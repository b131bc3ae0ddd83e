/*
 * Edits a shift repetition in two parts: ucRepeat handles the pattern and end date, and
 * ucRepeatTime handles the time ranges. Set gives the time editor its own copy of the ranges. Get
 * validates, then merges the edited ranges back into the pattern object.
 */
using System;
using System.Windows.Forms;
using SHIFT = TSLog21Data.SHIFT;

namespace RalroTor
{
    public partial class Repeat : Form
    {
        private SHIFT.REPEAT repeat = null;
        private SHIFT.REPEAT timeRepeat = null;  // Simmetrico rispetto a ucRepeatTime

        public Repeat()
        {
            InitializeComponent();
            repeat = null;
        }

        private void DataToControl()
        {
            if (repeat == null) return;

            try
            {
                ucRepeat1.Set(repeat);
                ucRepeatTime1.Set(timeRepeat);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public void Set(SHIFT.REPEAT repeat)
        {
            this.repeat = repeat;

            // Each range is copied into a new REPEAT, keyed by its From ticks, so the time editor
            // works on copies rather than on the caller's range objects.
            timeRepeat = new SHIFT.REPEAT();
            foreach (SHIFT.REPEAT.TIME_RANGE tr in repeat.TimeRanges.Values)
            {
                SHIFT.REPEAT.TIME_RANGE ctr = new SHIFT.REPEAT.TIME_RANGE();
                ctr.From = new DateTime(tr.From.Ticks);
                ctr.To = new DateTime(tr.To.Ticks);
                timeRepeat.TimeRanges.Add(ctr.From.Ticks, ctr);
            }

            DataToControl();
        }

        private bool Check()
        {
            if (!ucRepeat1.Check()) return false;
            return true;
        }

        private void ControlToData()
        {
            // repeat e timeRepeat hanno gli stessi elementi
            repeat = ucRepeat1.Get();
            timeRepeat = ucRepeatTime1.Get();

            // Aggiornamento fasce orarie
            repeat.TimeRanges.Clear();
            // The pattern's own ranges are discarded and replaced by the time editor's ranges,
            // each keyed by its start ticks.
            foreach (SHIFT.REPEAT.TIME_RANGE tr in timeRepeat.TimeRanges.Values)
            {
                repeat.TimeRanges.Add(tr.From.Ticks, tr);
            }
        }

        public SHIFT.REPEAT Get()
        {
            if (!Check()) return null;

            ControlToData();
            return repeat;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // OK only validates; the caller must still call Get to obtain the edited repetition.
            if (!Check()) return;

            DialogResult = DialogResult.OK;
        }
    }
}
