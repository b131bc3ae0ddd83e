/*
 * Edits one REPEAT_MONTH_DAY, a rule naming a position in the month (first through sixth, or last)
 * and a weekday, through two seven-item drop-down lists. Set stores the object and DataToControl
 * selects the matching list entries; Get runs ControlToData, which writes the selections back into
 * that same object and returns it. Both lists share one SelectedIndexChanged handler that raises
 * RepeatChanged with the result of Get, and the d2c flag silences that handler while DataToControl
 * changes the selections.
 */
using System;
using System.Windows.Forms;
using TSLog21Data.SHIFT;

namespace RalroTor
{
    public partial class ucRepeatMonthDay : UserControl
    {
        /// <summary>
        /// The object being edited; it is written in place, so a caller holding the reference sees
        /// every change.
        /// </summary>
        REPEAT_MONTH_DAY repeat;
        /// <summary>
        /// True only while DataToControl sets SelectedIndex, so those selections made by code raise
        /// no RepeatChanged.
        /// </summary>
        bool d2c = false;

        public ucRepeatMonthDay()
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
                    // List positions 0 to 6 follow the order FIRST to LAST; any other value falls
                    // back to position 0.
                    switch (repeat.Mode)
                    {
                        case REPEAT_MONTH_DAY.DAY_MODE.FIRST:
                            cbMode.SelectedIndex = 0;
                            break;
                        case REPEAT_MONTH_DAY.DAY_MODE.SECOND:
                            cbMode.SelectedIndex = 1;
                            break;
                        case REPEAT_MONTH_DAY.DAY_MODE.THIRD:
                            cbMode.SelectedIndex = 2;
                            break;
                        case REPEAT_MONTH_DAY.DAY_MODE.FOURTH:
                            cbMode.SelectedIndex = 3;
                            break;
                        case REPEAT_MONTH_DAY.DAY_MODE.FIFTH:
                            cbMode.SelectedIndex = 4;
                            break;
                        case REPEAT_MONTH_DAY.DAY_MODE.SIXTH:
                            cbMode.SelectedIndex = 5;
                            break;
                        case REPEAT_MONTH_DAY.DAY_MODE.LAST:
                            cbMode.SelectedIndex = 6;
                            break;
                        default:
                            cbMode.SelectedIndex = 0;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                // A separate try block, so a failure while selecting the mode still lets the
                // weekday be loaded.
                try
                {
                    // The list starts at Monday, unlike DayOfWeek where Sunday is 0; for example
                    // Sunday maps to position 6 and Monday, value 1, to position 0.
                    switch (repeat.Day)
                    {
                        case DayOfWeek.Monday: cbDay.SelectedIndex = 0; break;
                        case DayOfWeek.Tuesday: cbDay.SelectedIndex = 1; break;
                        case DayOfWeek.Wednesday: cbDay.SelectedIndex = 2; break;
                        case DayOfWeek.Thursday: cbDay.SelectedIndex = 3; break;
                        case DayOfWeek.Friday: cbDay.SelectedIndex = 4; break;
                        case DayOfWeek.Saturday: cbDay.SelectedIndex = 5; break;
                        case DayOfWeek.Sunday: cbDay.SelectedIndex = 6; break;
                        default:
                            cbDay.SelectedIndex = 0;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            finally
            {
                // Cleared in finally so that events resume even when a selection throws.
                d2c = false;
            }
        }

        public void Set(REPEAT_MONTH_DAY repeat)
        {
            this.repeat = repeat;
            DataToControl();
        }

        /// <summary>
        /// Accepts every state, so Get returns null only when repeat is null.
        /// </summary>
        public bool Check()
        {
            return true;
        }

        private void ControlToData()
        {
            // Without an object from Set nothing is written, and Get returns null.
            if (repeat == null) return;
            try
            {
                // SelectedIndex is -1 when nothing is chosen, which the default turns into FIRST;
                // the weekday switch below likewise falls back to Monday.
                switch (cbMode.SelectedIndex)
                {
                    case 0: repeat.Mode = REPEAT_MONTH_DAY.DAY_MODE.FIRST; break;
                    case 1: repeat.Mode = REPEAT_MONTH_DAY.DAY_MODE.SECOND; break;
                    case 2: repeat.Mode = REPEAT_MONTH_DAY.DAY_MODE.THIRD; break;
                    case 3: repeat.Mode = REPEAT_MONTH_DAY.DAY_MODE.FOURTH; break;
                    case 4: repeat.Mode = REPEAT_MONTH_DAY.DAY_MODE.FIFTH; break;
                    case 5: repeat.Mode = REPEAT_MONTH_DAY.DAY_MODE.SIXTH; break;
                    case 6: repeat.Mode = REPEAT_MONTH_DAY.DAY_MODE.LAST; break;
                    default: repeat.Mode = REPEAT_MONTH_DAY.DAY_MODE.FIRST; break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            try
            {
                switch (cbDay.SelectedIndex)
                {
                    case 0: repeat.Day = DayOfWeek.Monday; break;
                    case 1: repeat.Day = DayOfWeek.Tuesday; break;
                    case 2: repeat.Day = DayOfWeek.Wednesday; break;
                    case 3: repeat.Day = DayOfWeek.Thursday; break;
                    case 4: repeat.Day = DayOfWeek.Friday; break;
                    case 5: repeat.Day = DayOfWeek.Saturday; break;
                    case 6: repeat.Day = DayOfWeek.Sunday; break;
                    default: repeat.Day = DayOfWeek.Monday; break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public REPEAT_MONTH_DAY Get()
        {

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
        /// Wired to both cbMode and cbDay, so a change in either list reports the whole rule.
        /// </summary>
        private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (d2c) return;
            // Get rewrites the object from both lists first, so listeners receive the updated
            // instance.
            OnRepeatChanged(new REPEAT.RepeatChangedArgs(Get()));
        }
    }
}
