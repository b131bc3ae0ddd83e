/*
 * Edits a yearly fixed-date rule made of a day number from 1 to 31 and a month picked from a
 * twelve-item list. Set stores a REPEAT_YEAR_DATE and copies Day and Month into the controls,
 * translating months 1–12 to list indexes 0–11. Get translates back, writes into the same stored
 * object and returns it. Each user change raises RepeatChanged with Get's result, and the d2c flag
 * silences those events while Set loads the controls. Errors are logged to the console and not
 * rethrown.
 */
using System;
using System.Windows.Forms;
using TSLog21Data.SHIFT;

namespace RalroTor
{
    public partial class ucRepeatYearDate : UserControl
    {
        REPEAT_YEAR_DATE repeat;
        /// <summary>
        /// True only inside DataToControl, so loading Day and Month does not call Get and write a
        /// half-loaded control state back into repeat.
        /// </summary>
        bool d2c = false;
        public ucRepeatYearDate()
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
                    // This has its own try block: a Day outside 1 to 31 (for example 0) makes
                    // NumericUpDown throw, the box keeps its previous value, and the month is
                    // still loaded.
                    nudDay.Value = repeat.Day;
                }
                catch (Exception e1)
                {
                    Console.WriteLine(e1.Message);
                }
                try
                {
                    switch (repeat.Month)
                    {
                        case 1:
                            cbMonth.SelectedIndex = 0;
                            break;
                        case 2:
                            cbMonth.SelectedIndex = 1;
                            break;
                        case 3:
                            cbMonth.SelectedIndex = 2;
                            break;
                        case 4:
                            cbMonth.SelectedIndex = 3;
                            break;
                        case 5:
                            cbMonth.SelectedIndex = 4;
                            break;
                        case 6:
                            cbMonth.SelectedIndex = 5;
                            break;
                        case 7:
                            cbMonth.SelectedIndex = 6;
                            break;
                        case 8:
                            cbMonth.SelectedIndex = 7;
                            break;
                        case 9:
                            cbMonth.SelectedIndex = 8;
                            break;
                        case 10:
                            cbMonth.SelectedIndex = 9;
                            break;
                        case 11:
                            cbMonth.SelectedIndex = 10;
                            break;
                        case 12:
                            cbMonth.SelectedIndex = 11;
                            break;
                        default:
                            // Index 12 lies past the twelve items, so a Month outside 1 to 12
                            // makes the setter throw. The catch logs it and the list keeps its
                            // previous selection.
                            cbMonth.SelectedIndex = 12;
                            break;
                    }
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

        public void Set(REPEAT_YEAR_DATE repeat)
        {
            this.repeat = repeat;
            
            DataToControl();
        }

        /// <summary>
        /// No validation is done, so a Day that the month lacks, such as 31 with Month 2, is stored
        /// unchanged.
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
                // The box is limited to 1–31, so this cast to UInt16 cannot overflow.
                repeat.Day = (UInt16)nudDay.Value;
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }
            try
            {
                // Maps a list index to a month number; for example, index 2 gives Month 3. Any
                // other index, including -1 when nothing is selected, falls to month 1.
                switch (cbMonth.SelectedIndex)
                {
                    case 0:
                        repeat.Month = 1;
                        break;
                    case 1:
                        repeat.Month = 2;
                        break;
                    case 2:
                        repeat.Month = 3;
                        break;
                    case 3:
                        repeat.Month = 4;
                        break;
                    case 4:
                        repeat.Month = 5;
                        break;
                    case 5:
                        repeat.Month = 6;
                        break;
                    case 6:
                        repeat.Month = 7;
                        break;
                    case 7:
                        repeat.Month = 8;
                        break;
                    case 8:
                        repeat.Month = 9;
                        break;
                    case 9:
                        repeat.Month = 10;
                        break;
                    case 10:
                        repeat.Month = 11;
                        break;
                    case 11:
                        repeat.Month = 12;
                        break;
                    default:
                        repeat.Month = 1;
                        break;
                }
            }
            catch(Exception e1)
            {
                Console.WriteLine(e1.Message);
            }


        }
        public REPEAT_YEAR_DATE Get()
        {
            if (!Check()) return null;
            ControlToData();
            return repeat;
        }

        public delegate void RepeatChangedHandler(Object sender, REPEAT.RepeatChangedArgs e);

        public event RepeatChangedHandler RepeatChanged;

        protected virtual void OnRepeatChanged(REPEAT.RepeatChangedArgs e)
        {
            RepeatChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Both handlers report the whole rule, so the event carries the same object Set received,
        /// now updated from both controls.
        /// </summary>
        private void cbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (d2c) return;
            OnRepeatChanged(new TSLog21Data.SHIFT.REPEAT.RepeatChangedArgs(Get()));
        }

        private void nudDay_ValueChanged(object sender, EventArgs e)
        {
            if (d2c) return;
            OnRepeatChanged(new TSLog21Data.SHIFT.REPEAT.RepeatChangedArgs(Get()));
        }
    }
}
