/*
 * Binds a REPEAT_YEAR_DAY object to three drop-downs that choose an ordinal mode, a weekday and a
 * month, and reports each user edit through RepeatChanged. Set stores the object, and
 * DataToControl pushes its Mode, Day and Month into the selected indexes. Get reads them back into
 * the same object through ControlToData and returns it. All three combo boxes share one
 * SelectedIndexChanged handler, which calls Get and raises the event. The d2c flag is the shared
 * state that stops selections made while loading from counting as edits; until Set receives a
 * non-null object, loading and reading do nothing and Get returns null.
 */
namespace RalroTor
{
    using System;
    using System.Windows.Forms;
    using TSLog21Data.SHIFT;

    public partial class ucRepeatYearDay : UserControl
    {
        /// <summary>
        /// Handlers receive this control as sender and arguments built from the object Get
        /// returned, which is null if Set has not been given one.
        /// </summary>
        public delegate void RepeatChangedHandler(object sender, REPEAT.RepeatChangedArgs e);
        public event RepeatChangedHandler RepeatChanged;

        /// <summary>
        /// Raises RepeatChanged only when at least one handler is attached; with none, the null
        /// check turns the call into a no-op instead of a NullReferenceException.
        /// </summary>
        protected virtual void OnRepeatChanged(REPEAT.RepeatChangedArgs e)
        {
            if (RepeatChanged != null)
                RepeatChanged(this, e);
        }



        /// <summary>
        /// The object being edited; ControlToData writes into it in place, so after any user
        /// selection the caller's own object already holds the new values, even before Get is
        /// called.
        /// </summary>
        private REPEAT_YEAR_DAY repeat;
        /// <summary>
        /// True only while DataToControl is selecting items, so the shared change handler ignores
        /// those selections; it is cleared in a finally block so an exception cannot leave events
        /// switched off.
        /// </summary>
        private bool d2c = false;
        public ucRepeatYearDay()
        {
            // InitializeComponent must run first, because it creates the combo boxes and fills the
            // item lists that every later index refers to.
            InitializeComponent();
            this.repeat = null;
        }

        /// <summary>
        /// Copies Mode, Day and Month into the three selected indexes. Each field has its own try
        /// block, so a failure on one combo box is written to the console and the other two are
        /// still loaded.
        /// </summary>
        private void DataToControl()
        {
            if (this.repeat == null)
                return;
            try
            {
                // Without this flag, selecting cbMode would fire the handler, whose Get call
                // copies the old cbDay and cbMonth selections into repeat and overwrites Day and
                // Month before the switches below read them.
                this.d2c = true;
                try
                {
                    // Mode maps to indexes 0 to 6 in the order FIRST, SECOND, THIRD, FOURTH, LAST,
                    // LASTWORK, ALWAYS; this must match the seven cbMode items and the switch in
                    // ControlToData, and any other value shows index 0.
                    switch (repeat.Mode)
                    {
                        case REPEAT_YEAR_DAY.DAY_MODE.FIRST:
                            {
                                this.cbMode.SelectedIndex = 0;
                                break;
                            }
                        case REPEAT_YEAR_DAY.DAY_MODE.SECOND:
                            {
                                this.cbMode.SelectedIndex = 1;
                                break;
                            }
                        case REPEAT_YEAR_DAY.DAY_MODE.THIRD:
                            {
                                this.cbMode.SelectedIndex = 2;
                                break;
                            }
                        case REPEAT_YEAR_DAY.DAY_MODE.FOURTH:
                            {
                                this.cbMode.SelectedIndex = 3;
                                break;
                            }
                        case REPEAT_YEAR_DAY.DAY_MODE.LAST:
                            {
                                this.cbMode.SelectedIndex = 4;
                                break;
                            }
                        case REPEAT_YEAR_DAY.DAY_MODE.LASTWORK:
                            {
                                this.cbMode.SelectedIndex = 5;
                                break;
                            }
                        case REPEAT_YEAR_DAY.DAY_MODE.ALWAYS:
                            {
                                this.cbMode.SelectedIndex = 6;
                                break;
                            }
                        default:
                            {
                                this.cbMode.SelectedIndex = 0;
                                break;
                            }
                    }

                }
                catch (Exception e)
                {
                    // The failure is written to the console and not rethrown, so Set still returns
                    // normally and the remaining fields are loaded.
                    Console.WriteLine(e.Message);
                }
                try
                {
                    // The list runs Monday to Sunday, so the index is not the DayOfWeek value:
                    // Sunday, which is 0 in DayOfWeek, goes to index 6, and Monday, which is 1,
                    // goes to index 0.
                    switch (repeat.Day)
                    {
                        case DayOfWeek.Monday:
                            {
                                this.cbDay.SelectedIndex = 0;
                                break;
                            }
                        case DayOfWeek.Tuesday:
                            {
                                this.cbDay.SelectedIndex = 1;
                                break;
                            }
                        case DayOfWeek.Wednesday:
                            {
                                this.cbDay.SelectedIndex = 2;
                                break;
                            }
                        case DayOfWeek.Thursday:
                            {
                                this.cbDay.SelectedIndex = 3;
                                break;
                            }
                        case DayOfWeek.Friday:
                            {
                                this.cbDay.SelectedIndex = 4;
                                break;
                            }
                        case DayOfWeek.Saturday:
                            {
                                this.cbDay.SelectedIndex = 5;
                                break;
                            }
                        case DayOfWeek.Sunday:
                            {
                                this.cbDay.SelectedIndex = 6;
                                break;
                            }
                        default:
                            {
                                this.cbDay.SelectedIndex = 0;
                                break;
                            }
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);                    
                }
                try
                {
                    // Month is taken as 1 to 12 and shown at Month minus 1, so 12 selects index
                    // 11; 0, 13 or any other value falls back to index 0, the first month item.
                    switch (repeat.Month)
                    {
                        case 1:
                            {
                                this.cbMonth.SelectedIndex = 0;
                                break;
                            }
                        case 2:
                            {
                                this.cbMonth.SelectedIndex = 1;
                                break;
                            }
                        case 3:
                            {
                                this.cbMonth.SelectedIndex = 2;
                                break;
                            }
                        case 4:
                            {
                                this.cbMonth.SelectedIndex = 3;
                                break;
                            }
                        case 5:
                            {
                                this.cbMonth.SelectedIndex = 4;
                                break;
                            }
                        case 6:
                            {
                                this.cbMonth.SelectedIndex = 5;
                                break;
                            }
                        case 7:
                            {
                                this.cbMonth.SelectedIndex = 6;
                                break;
                            }
                        case 8:
                            {
                                this.cbMonth.SelectedIndex = 7;
                                break;
                            }
                        case 9:
                            {
                                this.cbMonth.SelectedIndex = 8;
                                break;
                            }
                        case 10:
                            {
                                this.cbMonth.SelectedIndex = 9;
                                break;
                            }
                        case 11:
                            {
                                this.cbMonth.SelectedIndex = 10;
                                break;
                            }
                        case 12:
                            {
                                this.cbMonth.SelectedIndex = 11;
                                break;
                            }
                        default:
                            {
                                this.cbMonth.SelectedIndex = 0;
                                break;
                            }
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
            finally
            {
                this.d2c = false;
            }

        }

        /// <summary>
        /// Replaces the edited object and reloads the controls without raising RepeatChanged.
        /// Passing null leaves the controls on their current selections, since DataToControl
        /// returns at once.
        /// </summary>
        public void Set(REPEAT_YEAR_DAY repeat)
        {
            this.repeat = repeat;
            this.DataToControl();
        }

        /// <summary>
        /// Has no conditions and always returns true, so Get never takes its null return because of
        /// this check.
        /// </summary>
        public bool Check()
        {
            return true;
        }

        /// <summary>
        /// Reverse of DataToControl, using the same three tables. An index of -1, when nothing is
        /// selected, reaches the default branches and stores FIRST, Monday and month 1.
        /// </summary>
        private void ControlToData()
        {
            if (this.repeat == null)
                return;

            // As in DataToControl, each field is converted in its own try block, so one failure
            // does not stop the other two from being stored.
            try
            {
                switch (this.cbMode.SelectedIndex)
                {
                    case 0:
                        {
                            repeat.Mode = REPEAT_YEAR_DAY.DAY_MODE.FIRST;
                            break;
                        }
                    case 1:
                        {
                            repeat.Mode = REPEAT_YEAR_DAY.DAY_MODE.SECOND;
                            break;
                        }
                    case 2:
                        {
                            repeat.Mode = REPEAT_YEAR_DAY.DAY_MODE.THIRD;
                            break;
                        }
                    case 3:
                        {
                            repeat.Mode = REPEAT_YEAR_DAY.DAY_MODE.FOURTH;
                            break;
                        }
                    case 4:
                        {
                            repeat.Mode = REPEAT_YEAR_DAY.DAY_MODE.LAST;
                            break;
                        }
                    case 5:
                        {
                            repeat.Mode = REPEAT_YEAR_DAY.DAY_MODE.LASTWORK;
                            break;
                        }
                    case 6:
                        {
                            repeat.Mode = REPEAT_YEAR_DAY.DAY_MODE.ALWAYS;
                            break;
                        }
                    default:
                        {
                            repeat.Mode = REPEAT_YEAR_DAY.DAY_MODE.FIRST;
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            try
            {

                // The mapping is by position in the list, not a cast to DayOfWeek, so index 0
                // yields Monday and index 6 yields Sunday.
                switch (this.cbDay.SelectedIndex)
                {
                    case 0:
                        {
                            repeat.Day = DayOfWeek.Monday;
                            break;
                        }
                    case 1:
                        {
                            repeat.Day = DayOfWeek.Tuesday;
                            break;
                        }
                    case 2:
                        {
                            repeat.Day = DayOfWeek.Wednesday;
                            break;
                        }
                    case 3:
                        {
                            repeat.Day = DayOfWeek.Thursday;
                            break;
                        }
                    case 4:
                        {
                            repeat.Day = DayOfWeek.Friday;
                            break;
                        }
                    case 5:
                        {
                            repeat.Day = DayOfWeek.Saturday;
                            break;
                        }
                    case 6:
                        {
                            repeat.Day = DayOfWeek.Sunday;
                            break;
                        }
                    default:
                        {
                            repeat.Day = DayOfWeek.Monday;
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            try
            {
                // Month is the index plus 1; for example, index 4 stores 5.
                switch (this.cbMonth.SelectedIndex)
                {
                    case 0:
                        {
                            repeat.Month = 1;
                            break;
                        }
                    case 1:
                        {
                            repeat.Month = 2;
                            break;
                        }
                    case 2:
                        {
                            repeat.Month = 3;
                            break;
                        }
                    case 3:
                        {
                            repeat.Month = 4;
                            break;
                        }
                    case 4:
                        {
                            repeat.Month = 5;
                            break;
                        }
                    case 5:
                        {
                            repeat.Month = 6;
                            break;
                        }
                    case 6:
                        {
                            repeat.Month = 7;
                            break;
                        }
                    case 7:
                        {
                            repeat.Month = 8;
                            break;
                        }
                    case 8:
                        {
                            repeat.Month = 9;
                            break;
                        }
                    case 9:
                        {
                            repeat.Month = 10;
                            break;
                        }
                    case 10:
                        {
                            repeat.Month = 11;
                            break;
                        }
                    case 11:
                        {
                            repeat.Month = 12;
                            break;
                        }
                    default:
                        {
                            repeat.Month = 1;
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Writes the current selections into repeat and returns that same object rather than a new
        /// one; with no object from Set it returns null.
        /// </summary>
        public REPEAT_YEAR_DAY Get()
        {

            if (!this.Check())
                return null;

            ControlToData();
            return repeat;
        }


        /// <summary>
        /// Shared by all three combo boxes, so a change in any one of them copies every selection
        /// into repeat and sends the updated object to listeners.
        /// </summary>
        private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selections made by DataToControl are loads, not user edits, and must not be written
            // back or reported.
            if (d2c)
                return;

            // Get runs even though only one combo box changed, so Mode, Day and Month are all
            // refreshed in repeat before the event fires.
            this.OnRepeatChanged(new REPEAT.RepeatChangedArgs(this.Get()));
        }


    }
}
