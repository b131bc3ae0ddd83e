/*
 * Sub-editor for a daily repetition. A numeric box shows the repeat's Count, and each user change
 * writes the value back and raises RepeatChanged with the same object.
 */
using System;
using System.Windows.Forms;
using SHIFT = TSLog21Data.SHIFT;

namespace RalroTor
{
    public partial class ucRepeatDay : UserControl
    {
        private SHIFT.REPEAT_DAY repeat = null;
        public delegate void RepeatChangedHandler(object sender, TSLog21Data.SHIFT.REPEAT.RepeatChangedArgs e);

        public ucRepeatDay()
        {
            InitializeComponent();

            repeat = null;
        }

        /// <summary>
        /// Set while DataToControl writes the box, so the resulting ValueChanged does not raise
        /// RepeatChanged.
        /// </summary>
        private bool d2c = false; // Data to control in corso

        private void DataToControl()
        {
            if (repeat == null) return;

            try
            {
                d2c = true;

                try
                {
                    // The box has a minimum of 1, so a Count of 0 throws here; the error is logged
                    // and the box keeps its old value.
                    nudEvery.Value = (decimal)repeat.Count;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
            finally
            {
                d2c = false;
            }
        }

        public void Set(SHIFT.REPEAT_DAY repeat)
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
            if (repeat == null) return;

            try
            {
                // Writes into the object passed to Set rather than a copy, so the caller's repeat
                // changes too.
                repeat.Count = (uint)nudEvery.Value;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// With no object set, ControlToData does nothing and null is returned.
        /// </summary>
        public SHIFT.REPEAT_DAY Get()
        {
            if (!Check()) return null;

            ControlToData();
            return repeat;
        }

        public event RepeatChangedHandler RepeatChanged;
        protected virtual void OnRepeatChanged(SHIFT.REPEAT.RepeatChangedArgs e)
        {
            RepeatChanged?.Invoke(this, e);
        }

        private void nudEvery_ValueChanged(object sender, EventArgs e)
        {
            if (d2c) return;
            OnRepeatChanged(new SHIFT.REPEAT.RepeatChangedArgs(Get() as SHIFT.REPEAT));
        }
    }
}
