/*
 * Edits a yearly repeat that is either a date rule or a day rule, chosen by two radio buttons that
 * enable the matching child editor. The current rule lives in repeat, while repeatDate and
 * repeatDay keep one object per mode, so switching back restores the last values edited in that
 * mode. Set loads the rule by its runtime type into the matching child and subscribes to that
 * child's RepeatChanged, which is forwarded unchanged. Get asks the selected child to validate,
 * takes its object and puts the Count from nudEvery onto it.
 */
using System;
using System.Windows.Forms;
using TSLog21Data.SHIFT;

namespace RalroTor
{
    public partial class ucRepeatYear : UserControl
    {
        REPEAT repeat;
        REPEAT repeatDate;
        REPEAT repeatDay;
        /// <summary>
        /// True while DataToControl fills the controls. Without it, setting the count or the radio
        /// buttons would run the handlers, which replace repeat before it is loaded.
        /// </summary>
        bool d2c = false;
        public ucRepeatYear()
        {
            InitializeComponent();
            repeat = null;
            // These defaults give each mode an object to show when the user switches to it before
            // any rule of that type has been set.
            repeatDate = new REPEAT_YEAR_DATE();
            repeatDay = new REPEAT_YEAR_DAY();
        }

       private void DataToControl()
        {
            if (repeat == null) return;
            try
            {
                d2c = true;
                // A Count the box rejects throws here and skips the whole switch, because this
                // method has a single try block.
                nudEvery.Value = repeat.Count;
                switch (repeat)
                {
                    case REPEAT_YEAR_DATE rD:
                        ucRepeatYearDay1.Enabled = false;
                        rDate.Checked = true;
                        ucRepeatYearDate1.Enabled = true;
                        ucRepeatYearDate1.Set(rD);
                        // Removing before adding keeps one subscription per child, even though
                        // DataToControl runs on every Set and every radio switch.
                        ucRepeatYearDate1.RepeatChanged -= UcRepeatYearDate1_RepeatChanged;
                        ucRepeatYearDate1.RepeatChanged += UcRepeatYearDate1_RepeatChanged;
                        repeatDate = rD;
                        break;
                    case REPEAT_YEAR_DAY rY:
                        ucRepeatYearDate1.Enabled = false;
                        rDay.Checked = true;
                        ucRepeatYearDay1.Enabled = true;
                        ucRepeatYearDay1.Set(rY);
                        ucRepeatYearDay1.RepeatChanged -= UcRepeatYearDate1_RepeatChanged;
                        ucRepeatYearDay1.RepeatChanged += UcRepeatYearDate1_RepeatChanged;
                        repeatDay = rY;
                        break;
                }
            }
            catch (Exception e1)
            {
                Console.WriteLine(e1.Message);
            }
            finally
            {
                d2c = false;
            }
        }

        private void UcRepeatYearDate1_RepeatChanged(object sender, REPEAT.RepeatChangedArgs e)
        {
            OnRepeatChanged(e);
        }

        public void Set(REPEAT repeat)
        {
            this.repeat = repeat;
            
            DataToControl();
        }

        public bool Check()
        {
            if (rDate.Checked && !ucRepeatYearDate1.Check()) return false;
            if (rDay.Checked && !ucRepeatYearDay1.Check()) return false;
            return true;
        }

        private void ControlToData()
        {
            try
            {
                if (rDate.Checked)
                {
                    // The child's Get returns its own object updated from its controls, so repeat
                    // and the per-mode field end up referring to the same instance.
                    repeat = ucRepeatYearDate1.Get();
                    repeatDate = repeat;
                }
                if (rDay.Checked)
                {
                    repeat = ucRepeatYearDay1.Get();
                    repeatDay = repeat;
                }
                // If neither radio is checked and repeat is still null, this throws and is only
                // logged. Example: with rDay checked and nudEvery at 2, repeat becomes the day
                // rule with Count 2.
                repeat.Count = (uint)nudEvery.Value;
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }
        }
        public REPEAT Get()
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

        /// <summary>
        /// Wired to both radio buttons, so one switch can run it twice. Each run reads the Checked
        /// states rather than the sender, then reloads the controls for the selected mode.
        /// </summary>
        private void rDate_CheckedChanged(object sender, EventArgs e)
        {
            if (d2c) return;
            if (rDate.Checked)
            {
                repeat = repeatDate;
            }
            if (rDay.Checked)
            {
                repeat = repeatDay;
            }

            ucRepeatYearDate1.Enabled = rDate.Checked;
            ucRepeatYearDay1.Enabled = rDay.Checked;
            DataToControl();
            OnRepeatChanged(new TSLog21Data.SHIFT.REPEAT.RepeatChangedArgs(repeat));
        }

        private void nudEvery_ValueChanged(object sender, EventArgs e)
        {
            if (d2c) return;
            ControlToData();

            OnRepeatChanged(new TSLog21Data.SHIFT.REPEAT.RepeatChangedArgs( Get()));
        }
    }
}
