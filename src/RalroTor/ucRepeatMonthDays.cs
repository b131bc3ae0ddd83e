/*
 * Edits which days of the month a REPEAT_MONTH_DAYS object repeats on, using 31 day checkboxes
 * plus cLast for LAST_DAY. Set stores the object and copies its Days into the boxes. Get copies
 * the boxes back into that same object. Any checkbox change triggers Get and raises RepeatChanged
 * with the updated object.
 */
using System;
using System.Windows.Forms;
using static TSLog21Data.SHIFT.REPEAT_MONTH_DAYS;

namespace RalroTor
{
    public partial class ucRepeatMonthDays : UserControl
    {
        TSLog21Data.SHIFT.REPEAT_MONTH_DAYS repeat;
        /// <summary>
        /// The box for day n sits at index n-1, so both loops turn an index into a day as idx+1.
        /// cLast stays outside the array.
        /// </summary>
        private CheckBox[] checkboxes;

        /// <summary>
        /// Set while DataToControl ticks boxes, so c1_CheckedChanged ignores those changes instead
        /// of rewriting Days and firing once per box.
        /// </summary>
        private bool d2c = false;

        public ucRepeatMonthDays()
        {
            InitializeComponent();
            this.repeat = null;
            checkboxes = new CheckBox[] {c1, c2, c3, c4, c5, c6, c7, 
                                         c8, c9, c10, c11, c12, c13, c14,
                                         c15, c16, c17, c18, c19, c20, c21, 
                                         c22, c23, c24, c25, c26, c27, c28,
                                         c29, c30, c31};

        }
        
         private void  DataToControl()
        {
            if (this.repeat == null) return; //<<<<<<<<<<<<------ NOT REPEAT!!!
            try
            {
                // The finally below clears the flag even if reading Days throws.
                d2c = true;
                try
                {
                    for (int idx = 0; idx < checkboxes.Length; idx++)  // [eleitura de todos os dias, menos o LAST]
                    {
                        checkboxes[idx].Checked = repeat.Days.Contains((ushort) (idx+1));
                    }
                    cLast.Checked = repeat.Days.Contains(LAST_DAY);
                }
             
                catch (Exception exc)
                {
                    Console.WriteLine(exc.Message);
                }
            }
            finally
            {
                d2c = false;
            }
        }
        public void Set(TSLog21Data.SHIFT.REPEAT_MONTH_DAYS repeat)
        {
            this.repeat = repeat;
            DataToControl();
        }

        public bool Check()
        {
            return true;
        }

        private void ControlToData()
        {
            if (this.repeat == null) return; //<<<<<<<<<<<<------ MISSING REPEAT!!!
            try

            {
                // Clearing first leaves Days holding only the boxes now checked. For example,
                // checking c3 and cLast gives {3, LAST_DAY}.
                repeat.Days.Clear();
                for (int idx = 0; idx < checkboxes.Length; idx++)
                {
                    if (checkboxes[idx].Checked) repeat.Days.Add((ushort)(idx + 1));
                }
                if (cLast.Checked) repeat.Days.Add(LAST_DAY);
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }

        public  TSLog21Data.SHIFT.REPEAT_MONTH_DAYS Get()
        {
            if (!Check()) return null;
            // This writes into the object passed to Set, so the caller's reference sees the edit.
            ControlToData();
            return repeat;
        }

        #region EVENTOS

        public delegate void RepeatChangedHandler(object sender, TSLog21Data.SHIFT.REPEAT.RepeatChangedArgs e);
        public event RepeatChangedHandler RepeatChanged;
        protected virtual void OnRepeatChanged(TSLog21Data.SHIFT.REPEAT.RepeatChangedArgs e)
        {
            if (RepeatChanged != null) RepeatChanged(this, e);
        }

        /// <summary>
        /// Every checkbox, cLast included, is wired to this handler.
        /// </summary>
        private void c1_CheckedChanged(object sender, EventArgs e)
        {
            if (d2c) return;
            this.OnRepeatChanged(new TSLog21Data.SHIFT.REPEAT.RepeatChangedArgs((TSLog21Data.SHIFT.REPEAT)this.Get()));
        }
        #endregion
    }
}
