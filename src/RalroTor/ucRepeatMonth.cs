/*
 * Edits a monthly repeat rule in one of two forms, picked by the rDay and rDays radio buttons,
 * each backed by its own child editor, plus an interval from nudEvery. Set loads a REPEAT into the
 * controls, Get checks the input and reads the controls back into a REPEAT, and RepeatChanged is
 * raised on form switches, interval edits and child edits. The setting flag, shared by Set and the
 * change handlers, keeps values pushed in by code from being reported as user edits.
 */
using System;
using System.Windows.Forms;
using TSLog21Data.SHIFT;

namespace RalroTor
{
    public partial class ucRepeatMonth : UserControl
    {
        REPEAT repeat;
        /// <summary>
        /// The last object of each form is kept, so switching the radio buttons back restores that
        /// form's earlier values.
        /// </summary>
        REPEAT_MONTH_DAY repeatDay;
        REPEAT_MONTH_DAYS repeatDays;

        /// <summary>
        /// True while Set runs; the handlers return early then, because DataToControl itself checks
        /// a radio button and changes nudEvery.
        /// </summary>
        bool setting = false;

        public ucRepeatMonth()
        {
            InitializeComponent();
            repeat = null;
            repeatDay = new REPEAT_MONTH_DAY();
            repeatDays = new REPEAT_MONTH_DAYS();
        }

        private void DataToControl()
        {
            if (repeat == null) return;
            try
            {
                // nudEvery has a Minimum of 1, so a Count of 0 makes this assignment throw; the
                // catch logs it and neither branch below runs.
                nudEvery.Value = repeat.Count;
                if(repeat is REPEAT_MONTH_DAY)
                {
                    REPEAT_MONTH_DAY repeatMonth = repeat as REPEAT_MONTH_DAY;
                    ucRepeatMonthDays1.Enabled = false;
                    ucRepeatMonthDay1.Enabled = true;
                    ucRepeatMonthDay1.Set(repeatMonth);
                    // Removing before adding leaves a single subscription however often Set is
                    // called.
                    ucRepeatMonthDay1.RepeatChanged -= UcRepeatMonthDay1_RepeatChanged;
                    ucRepeatMonthDay1.RepeatChanged += UcRepeatMonthDay1_RepeatChanged;
                    repeatDay = repeatMonth;
                    rDay.Checked = true;
                }
                else if(repeat is REPEAT_MONTH_DAYS)
                {
                    REPEAT_MONTH_DAYS repeatMonth = repeat as REPEAT_MONTH_DAYS;
                    ucRepeatMonthDay1.Enabled = false;
                    ucRepeatMonthDays1.Enabled = true;
                    ucRepeatMonthDays1.Set(repeatMonth);
                    // The Days editor is forwarded through the same handler, so edits in either
                    // child reach RepeatChanged.
                    ucRepeatMonthDays1.RepeatChanged -= UcRepeatMonthDay1_RepeatChanged;
                    ucRepeatMonthDays1.RepeatChanged += UcRepeatMonthDay1_RepeatChanged;
                    repeatDays = repeatMonth;
                    rDays.Checked = true;
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void UcRepeatMonthDay1_RepeatChanged(object sender, REPEAT.RepeatChangedArgs e)
        {
            OnRepeatChanged(e);
        }

        public void Set(REPEAT repeat)
        {
            try
            {
                setting = true;
                this.repeat = repeat;
                DataToControl();
            }
            finally
            {
                setting = false;
            }
        }
        
        public bool Check()
        {
            if (rDay.Checked && !ucRepeatMonthDay1.Check()) return false;
            else if (rDays.Checked && !ucRepeatMonthDays1.Check()) return false;
            else return true;
        }

        /// <summary>
        /// If neither radio button is checked, repeat keeps its previous value, and a null repeat
        /// makes the Count assignment throw, which is logged.
        /// </summary>
        private void ControlToData()
        {
            try
            {
                if (rDay.Checked)
                {
                    this.repeat = ucRepeatMonthDay1.Get();
                    this.repeatDay = (REPEAT_MONTH_DAY)this.repeat;
                }
                if (rDays.Checked)
                {
                    this.repeat = ucRepeatMonthDays1.Get();
                    this.repeatDays = (REPEAT_MONTH_DAYS)this.repeat;
                }
                repeat.Count = (uint)nudEvery.Value;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public REPEAT Get()
        {

            // Returns null, leaving repeat untouched, when the checked form's editor rejects its
            // input.
            if (!Check()) return null;
            ControlToData();
            return repeat;
        }

        public delegate void RepeatChangedHandler(object sender, REPEAT.RepeatChangedArgs e);
        public event RepeatChangedHandler RepeatChanged;
        protected virtual void OnRepeatChanged(REPEAT.RepeatChangedArgs e)
        {
            if (RepeatChanged != null)
                RepeatChanged(this, e);
        }

        /// <summary>
        /// Shared by both radio buttons; it reads both Checked states, so it works whichever button
        /// raised it.
        /// </summary>
        private void rDay_CheckedChanged(object sender, EventArgs e)
        {
            if (setting) return;
            if (rDay.Checked)
            {
                repeat = repeatDay;
            }
            if (rDays.Checked)
            {
                repeat = repeatDays;
            }
            ucRepeatMonthDay1.Enabled = rDay.Checked;
            ucRepeatMonthDays1.Enabled = rDays.Checked;
            // Set reloads the remembered object with setting raised, so Checked changes made there
            // do not re-enter this handler.
            Set(repeat);
            OnRepeatChanged(new REPEAT.RepeatChangedArgs(repeat));
        }

        private void nudEvery_ValueChanged(object sender, EventArgs e)
        {
            if (setting) return;
            ControlToData();
            // The arguments carry null when Check fails.
            OnRepeatChanged(new REPEAT.RepeatChangedArgs(Get()));
        }
    }
}
