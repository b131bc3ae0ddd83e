/*
 * Edits the pattern of a shift repetition. A combo box picks day, week, month or year mode, a
 * panel hosts the matching sub-editor, radio buttons and a date picker set the end, and a month
 * calendar bolds the days that match. One cached object per mode keeps edits across mode switches.
 * Set loads data with the setting flag raised so the handlers stay idle; Get validates the hosted
 * sub-editor, then writes its values and the end date back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SHIFT = TSLog21Data.SHIFT;

namespace RalroTor
{
    public partial class ucRepeat : UserControl
    {
        private SHIFT.REPEAT repeat = null;
        /// <summary>
        /// One cached repetition per combo index (0 day, 1 week, 2 month, 3 year). Switching modes
        /// reuses the cached object, so earlier edits in that mode survive.
        /// </summary>
        private SHIFT.REPEAT repeatDay = null;
        private SHIFT.REPEAT repeatWeek = null;
        private SHIFT.REPEAT repeatMonth = null;
        private SHIFT.REPEAT repeatYear = null;

        /// <summary>
        /// True while Set runs. The combo, radio and date picker handlers return early, so loading
        /// data does not trigger writing it back.
        /// </summary>
        private bool setting = false;

        public ucRepeat()
        {
            InitializeComponent();

            repeat = null;
            // The preview spans two whole months: from day 1 of the current month at midnight to
            // the last day of the next month at 23:59:59.999.
            mcPreview.MinDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0, 0);
            DateTime monthmax = mcPreview.MinDate.AddMonths(1);
            mcPreview.MaxDate = new DateTime(monthmax.Year, monthmax.Month, DateTime.DaysInMonth(monthmax.Year, monthmax.Month), 23, 59, 59, 999);
            dtpEnd.Value = DateTime.Now.AddYears(1);
            repeatDay = new SHIFT.REPEAT_DAY();
            repeatWeek = new SHIFT.REPEAT_WEEK();
            repeatMonth = new SHIFT.REPEAT_MONTH_DAY();
            repeatYear = new SHIFT.REPEAT_YEAR_DATE();
        }

        private void DataToControl()
        {
            // The old sub-editor is removed first, so a null repeat leaves the panel empty and
            // Check then fails.
            pRepeat.Controls.Clear();
            if (repeat == null) return;

            try
            {
                Control control = null;
                // The runtime type picks the combo index and the sub-editor. Both month types
                // share index 2 and ucRepeatMonth, and both year types share index 3 and
                // ucRepeatYear. Any other type leaves control null and the panel empty.
                switch (repeat)
                {
                    case SHIFT.REPEAT_DAY day:
                        cbRepeatMode.SelectedIndex = 0;
                        control = new ucRepeatDay();                        
                        ((ucRepeatDay)control).Set(day);
                        (control as ucRepeatDay).RepeatChanged += UcRepeat_RepeatChanged;
                        // The loaded object becomes that mode's cache, so switching away and back
                        // returns to it.
                        repeatDay = day;
                        break;
                    case SHIFT.REPEAT_WEEK week:
                        cbRepeatMode.SelectedIndex = 1;
                        control = new ucRepeatWeek();
                        ((ucRepeatWeek)control).Set(week);
                        (control as ucRepeatWeek).RepeatChanged += UcRepeat_RepeatChanged;
                        repeatWeek = week;
                        break;
                    case SHIFT.REPEAT_MONTH_DAY month:
                        cbRepeatMode.SelectedIndex = 2;
                        control = new ucRepeatMonth();
                        ((ucRepeatMonth)control).Set(month);
                        (control as ucRepeatMonth).RepeatChanged += UcRepeat_RepeatChanged;
                        repeatMonth = month;
                        break;
                    case SHIFT.REPEAT_MONTH_DAYS month:
                        cbRepeatMode.SelectedIndex = 2;
                        control = new ucRepeatMonth();
                        ((ucRepeatMonth)control).Set(month);
                        (control as ucRepeatMonth).RepeatChanged += UcRepeat_RepeatChanged;
                        repeatMonth = month;
                        break;
                    case SHIFT.REPEAT_YEAR_DATE year:
                        cbRepeatMode.SelectedIndex = 3;
                        control = new ucRepeatYear();
                        ((ucRepeatYear)control).Set(year);
                        (control as ucRepeatYear).RepeatChanged += UcRepeat_RepeatChanged;
                        repeatYear = year;
                        break;
                    case SHIFT.REPEAT_YEAR_DAY year:
                        cbRepeatMode.SelectedIndex = 3;
                        control = new ucRepeatYear();
                        ((ucRepeatYear)control).Set(year);
                        (control as ucRepeatYear).RepeatChanged += UcRepeat_RepeatChanged;
                        repeatYear = year;
                        break;

                }
                if (control != null) pRepeat.Controls.Add(control);

                // The preview is drawn from this object; later edits in the sub-editor refresh it
                // through the RepeatChanged subscription.
                UpdatePreview(repeat);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            // DateTime.MaxValue stands for no end. Any other value selects the end radio and shows
            // that date, and the picker is enabled only while that radio is checked.
            try
            {
                // Data di fine ripetizione
                if (repeat.End == DateTime.MaxValue) rEndNone.Checked = true;
                else
                {
                    rEnd.Checked = true;
                    dtpEnd.Value = repeat.End;
                }
                dtpEnd.Enabled = rEnd.Checked;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Redraws the preview from the object the sub-editor sends with each change.
        /// </summary>
        private void UcRepeat_RepeatChanged(object sender, SHIFT.REPEAT.RepeatChangedArgs e)
        {
            UpdatePreview(e.Repeat);
        }

        public void Set(SHIFT.REPEAT repeat)
        {
            try
            {
                // The flag is cleared in finally, so an exception during loading cannot leave the
                // handlers muted.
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
            // Only the first panel control is examined. An empty panel means no mode is loaded, so
            // validation fails.
            if (pRepeat.Controls.Count == 0) return false;

            switch (pRepeat.Controls[0])
            {
                case ucRepeatDay day:
                    if (!day.Check()) return false;
                    break;
                case ucRepeatWeek week:
                    if (!week.Check()) return false;
                    break;
                case ucRepeatMonth month:
                    if (!month.Check()) return false;
                    break;
                case ucRepeatYear year:
                    if (!year.Check()) return false;
                    break;
            }

            return true;
        }

        private void ControlToData()
        {
            // Nothing is read when the panel is empty, so repeat keeps its previous value.
            if (pRepeat.Controls.Count == 0) return;

            // The sub-editor's result becomes both the current repeat and that mode's cache.
            switch (pRepeat.Controls[0])
            {
                case ucRepeatDay day:
                    repeat = day.Get();
                    repeatDay = repeat;
                    break;
                case ucRepeatWeek week:
                    repeat = week.Get();
                    repeatWeek = repeat;
                    break;
                case ucRepeatMonth month:
                    repeat = month.Get();
                    repeatMonth = repeat;
                    break;
                case ucRepeatYear year:
                    repeat = year.Get();
                    repeatYear = repeat;
                    break;
            }

            // The end date is applied after the mode object is read, so it reflects the radios:
            // MaxValue for no end, otherwise the picker value.
            if (rEndNone.Checked)
            {
                repeat.End = DateTime.MaxValue;
            }
            else
            {
                repeat.End = dtpEnd.Value;
            }
        }


        public SHIFT.REPEAT Get()
        {
            if (!Check()) return null;

            ControlToData();
            return repeat;
        }

        private void cbRepeatMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (setting) return;

            // Edits in the outgoing mode are saved to its cache before the new mode's cached
            // object is loaded; reversing this order would lose them.
            ControlToData();

            // Example: switching from week to day stores the week editor's object in repeatWeek,
            // then loads repeatDay into a new ucRepeatDay.
            switch (cbRepeatMode.SelectedIndex)
            {
                case 0: repeat = repeatDay; break;
                case 1: repeat = repeatWeek; break;
                case 2: repeat = repeatMonth; break;
                case 3: repeat = repeatYear; break;
            }

            DataToControl();
        }

        private void UpdatePreview(SHIFT.REPEAT r)
        {
            List<DateTime> dates = new List<DateTime>();
            if (r != null)
            {
                // Each day from MinDate up to, but not including, MaxDate is tested with
                // InsideDay, and matching days are bolded. A null repetition clears all bolding.
                for (DateTime d = mcPreview.MinDate; d < mcPreview.MaxDate; d = d.AddDays(1))
                    if (r.InsideDay(d)) dates.Add(new DateTime(d.Ticks));
            }

            mcPreview.BoldedDates = dates.ToArray();
        }

        private void UpdatePreview()
        {
            UpdatePreview(repeat);
        }

        /// <summary>
        /// This handler is wired to both radio buttons, so one toggle runs it twice: once for the
        /// button losing the check and once for the button gaining it.
        /// </summary>
        private void rEndNone_CheckedChanged(object sender, EventArgs e)
        {
            if (setting) return;

            dtpEnd.Enabled = rEnd.Checked;
            ControlToData();
            UpdatePreview();
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            if (setting) return;

            // Picker changes are ignored while no-end is chosen, because ControlToData would store
            // MaxValue anyway.
            if (dtpEnd.Enabled)
            {
                ControlToData();
                UpdatePreview();
            }
        }
    }
}
