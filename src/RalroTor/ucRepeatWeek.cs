/*
 * Edits a weekly repeat rule in place. Set stores a REPEAT_WEEK and copies its Count and seven day
 * flags into the numeric box and the checkboxes. Get copies the controls back into that same
 * object and returns it. Every user change raises RepeatChanged with the result of Get, and the
 * d2c flag silences those events while Set is loading the controls. Errors are written to the
 * console and not rethrown.
 */
using System;
using System.Windows.Forms;
using TSLog21Data.SHIFT;

namespace RalroTor
{
    public partial class ucRepeatWeek : UserControl
    {

        REPEAT_WEEK repeat;
        /// <summary>
        /// True only while DataToControl runs. Without it, each Checked assignment there would call
        /// Get, whose ControlToData writes the not-yet-loaded checkboxes back into repeat and
        /// overwrites their stored days.
        /// </summary>
        bool d2c = false;

        public ucRepeatWeek()
        {
            InitializeComponent();
            repeat = null;
        }

        private void DataToControl()
        {
            if (repeat == null) return;
            try
            {
                d2c = true;
                try
                {
                    // This has its own try block, so a Count that NumericUpDown rejects (for
                    // example 0, below the minimum of 1) is logged and the day flags still load.
                    nudEvery.Value = repeat.Count;
                }
                catch (Exception e1)
                {
                    Console.WriteLine(e1.Message);
                }
                // All seven reads share one try block, so if one throws, the checkboxes after it
                // keep their earlier state.
                try
                {
                    cMonday.Checked = repeat.Days[DayOfWeek.Monday];
                    cTuesday.Checked = repeat.Days[DayOfWeek.Tuesday];
                    cWednesday.Checked = repeat.Days[DayOfWeek.Wednesday];
                    cThursday.Checked = repeat.Days[DayOfWeek.Thursday];
                    cFriday.Checked = repeat.Days[DayOfWeek.Friday];
                    cSaturday.Checked = repeat.Days[DayOfWeek.Saturday];
                    cSunday.Checked = repeat.Days[DayOfWeek.Sunday];
                }
                catch (Exception e1)
                {
                    Console.WriteLine(e1.Message);
                }
            }
            finally
            {
                d2c = false;
            }
        }

        public void Set(REPEAT_WEEK repeat)
        {
            this.repeat = repeat;
            DataToControl();

        }

        /// <summary>
        /// No rule is tested here, so Get returns repeat, or null when Set has not been called.
        /// </summary>
        public bool Check()
        {

            return true;
        }

        private void ControlToData()
        {
            if (repeat == null) return;
            try
            {
                repeat.Count = (uint)nudEvery.Value;
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }
            try
            {
                repeat.Days[DayOfWeek.Monday] = cMonday.Checked;
                repeat.Days[DayOfWeek.Tuesday] = cTuesday.Checked;
                repeat.Days[DayOfWeek.Wednesday] = cWednesday.Checked;
                repeat.Days[DayOfWeek.Thursday] = cThursday.Checked;
                repeat.Days[DayOfWeek.Friday] = cFriday.Checked;
                repeat.Days[DayOfWeek.Saturday] = cSaturday.Checked;
                repeat.Days[DayOfWeek.Sunday] = cSunday.Checked;
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }

        }
        public REPEAT_WEEK Get( )
        {
            if (!Check()) return null;
            ControlToData();
            return repeat; 
        }
        public delegate void RepeatChangedHandler(Object sender, REPEAT.RepeatChangedArgs e);

        public event RepeatChangedHandler RepeatChanged;

        protected virtual void OnRepeatChanged( REPEAT.RepeatChangedArgs e)
        {
            RepeatChanged?.Invoke(this, e);
        }

        private void nudEvery_ValueChanged(object sender, EventArgs e)
        {
            if (d2c) return;
            OnRepeatChanged(new TSLog21Data.SHIFT.REPEAT.RepeatChangedArgs(Get()));
        }

        /// <summary>
        /// Wired to all seven day checkboxes, not only Sunday, so any single toggle reports the
        /// whole updated rule.
        /// </summary>
        private void cSunday_CheckedChanged(object sender, EventArgs e)
        {
            if (d2c) return;
            OnRepeatChanged(new TSLog21Data.SHIFT.REPEAT.RepeatChangedArgs(Get()));
        }
    }
}
