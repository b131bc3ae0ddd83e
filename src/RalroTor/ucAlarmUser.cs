/*
 * A WinForms user control for editing one alarm user: its name, description, phone, e-mail and
 * enabled flag, the alarms and groups it is subscribed to, and its shifts. Set loads the user's
 * shifts from the Database, and Data2Control then fills the controls, copies the loaded values
 * into oldAlarm_user and draws a one-week calendar of the minutes in which alerts are sent. Get
 * copies the edits back into the same ALARM_USER and writes added or removed alarm masks, after
 * which Changes compares the edits with that copy. The shift add, remove and edit handlers write
 * to the database at once, apart from Get, so Set must come before any of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TSLog21Data;
using SHIFT = TSLog21Data.SHIFT;
using WindowsFormsCalendar;

namespace RalroTor
{
    public partial class ucAlarmUser : UserControl
    {
        /// <summary>
        /// Stays null until Set is called; Control2Data and the shift handlers use it directly.
        /// </summary>
        private Database database;
        /// <summary>
        /// The same instance passed to Set; Control2Data changes it in place and Get returns it.
        /// </summary>
        private ALARM_USER alarm_user;
        /// <summary>
        /// Copy of the editable fields as loaded by Data2Control, used by Changes as the old
        /// values.
        /// </summary>
        private ALARM_USER oldAlarm_user;
        /// <summary>
        /// Bound to lbRepeats as its DataSource, so adding or removing entries updates the list
        /// box; it also drives CalendarUpdate.
        /// </summary>
        private BindingList<ALARM_SHIFT> alam_user_shifts;
        private bool readOnly;

        /// <summary>
        /// Toggle animation stays off until Data2Control has assigned the loaded Checked value,
        /// after which it is turned back on.
        /// </summary>
        private void Init()
        {
            database = null;
            alarm_user = new ALARM_USER();
            oldAlarm_user = new ALARM_USER();
            alam_user_shifts = new BindingList<ALARM_SHIFT>();
            readOnly = false;
            tsEnabled.UseAnimation = false;
        }

        public ucAlarmUser()
        {
            // InitializeComponent must run first, because Init touches tsEnabled.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Get a list of all groups subscribed
        /// </summary>
        /// <returns></returns>
        private BindingList<ALARM_GROUP> getSubscribedGroups()
        {
            // An Id of zero or less is a user not yet stored, so an empty list is returned without
            // querying the database.
            if (alarm_user.Id <= 0) return new BindingList<ALARM_GROUP>();

            return database.AlarmGroupsUser(alarm_user.Id);
        }

        /// <summary>
        /// Set an alarm user for edition
        /// </summary>
        /// <param name="database">Database</param>
        /// <param name="alarm_user">Alarm user</param>
        public void Set(Database database, ALARM_USER alarm_user)
        {
            this.database = database;
            this.alarm_user = alarm_user;

            // Replaces the list object, so Data2Control must run afterwards to rebind lbRepeats to
            // the new list.
            this.alam_user_shifts = database.AlarmUserShifts(alarm_user.Id);

            Data2Control();
        }
        /// <summary>
        /// Redraws the current Monday-to-Sunday week as green items covering each stretch of
        /// minutes in which an INCLUDE shift applies and no EXCLUDE shift does.
        /// </summary>
        private void CalendarUpdate()
        {
            // Items are cleared first so every call redraws from scratch; with no shifts the
            // calendar is left empty and its view range unchanged.
            calendar1.Items.Clear();
            if (alam_user_shifts.Count == 0) return;
            int days = 0;
            // Offset back to Monday, matching the calendar's FirstDayOfWeek; on a Thursday days is
            // -3, and stop is that Monday plus 6, the Sunday.
            switch (DateTime.Now.DayOfWeek)
            {
                case DayOfWeek.Monday: days = 0; break;
                case DayOfWeek.Tuesday: days = -1; break;
                case DayOfWeek.Wednesday: days = -2; break;
                case DayOfWeek.Thursday: days = -3; break;
                case DayOfWeek.Friday: days = -4; break;
                case DayOfWeek.Saturday: days = -5; break;
                case DayOfWeek.Sunday: days = -6; break;
            }

            DateTime start = DateTime.Now.AddDays(days);
            DateTime stop = start.AddDays(6);
            calendar1.SetViewRange(start, stop);

            // start and stop still carry the current time of day, so they are cut to the first and
            // last second of their days.
            DateTime _s = new DateTime(start.Year, start.Month, start.Day, 0, 0, 0);
            DateTime _e = new DateTime(stop.Year, stop.Month, stop.Day, 23, 59, 59);

            DateTime cur_run_init = _s;
            DateTime cur_run_end = cur_run_init.AddMinutes(60);
            bool in_run = false;

            // The week is walked one minute at a time, and consecutive minutes in which alerts are
            // sent are merged into green calendar items. The cost grows with the number of shifts
            // times about 10,080 minutes. The minute reached is cur_run_end in a run, else
            // cur_run_init.
            while ((in_run ? cur_run_end : cur_run_init).Ticks < _e.Ticks)
            {
                // In this branch include means "close the run": it starts true, turns false when
                // an INCLUDE shift covers cur_run_end, and turns back to true if an EXCLUDE shift
                // also covers it.
                if (in_run)
                {
                    // While a run is open, it is closed at the first minute where no INCLUDE
                    // shift's Repeat reports Inside or an EXCLUDE shift's Repeat reports Inside.
                    bool include = true;

                    foreach (ALARM_SHIFT alam_user_shift in alam_user_shifts)
                    {
                        if (alam_user_shift.Mode == ALARM_SHIFT.MODE.INCLUDE)
                        {
                            if (alam_user_shift.Repeat.Inside(cur_run_end))
                            {
                                include = false;
                                break;
                            }
                        }
                    }
                    if (!include)
                    {
                        foreach (ALARM_SHIFT alam_user_shift in alam_user_shifts)
                        {
                            if (alam_user_shift.Mode == ALARM_SHIFT.MODE.EXCLUDE)
                            {
                                if (alam_user_shift.Repeat.Inside(cur_run_end))
                                {
                                    include = true;
                                    break;
                                }
                            }
                        }
                    }

                    
                    // The item ends one minute before cur_run_end, the first minute not covered;
                    // cur_run_init moves to that minute so the idle branch tests it again. If 9:00
                    // through 12:59 are covered and 13:00 is not, the item spans 9:00 to 12:59.
                    if (include)
                    {
                        CalendarItem item = new CalendarItem(calendar1, cur_run_init, cur_run_end.AddMinutes(-1), "");
                        item.BackgroundColor = Color.Green;
                        calendar1.Items.Add(item);
                        cur_run_init = cur_run_end;
                        in_run = false;
                    }
                    else
                    {
                        // Runs are cut at midnight, so each item stays inside one day: a run from
                        // 22:00 reaching 00:00 becomes an item from 22:00 to 23:59, and a new run
                        // may start at 00:00.
                        int day = cur_run_end.Day;
                        cur_run_end = cur_run_end.AddMinutes(1);
                        if (day != cur_run_end.Day)
                        {
                            CalendarItem item = new CalendarItem(calendar1, cur_run_init, cur_run_end.AddMinutes(-1), "");
                            item.BackgroundColor = Color.Green;
                            calendar1.Items.Add(item);
                            cur_run_init = cur_run_end;
                            in_run = false;
                        }
                    }

                }
                else
                {
                    // A minute counts if any INCLUDE shift covers it and no EXCLUDE shift does;
                    // the EXCLUDE loop runs after the INCLUDE loop, so an exclusion always wins.
                    bool include = false;

                    foreach (ALARM_SHIFT alam_user_shift in alam_user_shifts)
                    {
                        if (alam_user_shift.Mode == ALARM_SHIFT.MODE.INCLUDE)
                        {
                            if (alam_user_shift.Repeat.Inside(cur_run_init))
                            {
                                include = true;
                                break;
                            }
                        }
                    }
                    foreach (ALARM_SHIFT alam_user_shift in alam_user_shifts)
                    {
                        if (alam_user_shift.Mode == ALARM_SHIFT.MODE.EXCLUDE)
                        {
                            if (alam_user_shift.Repeat.Inside(cur_run_init))
                            {
                                include = false;
                                break;
                            }
                        }
                    }

                    if (include)
                    {
                        in_run = true;
                        // The run opens at the first covered minute, and the next test is one
                        // minute later.
                        cur_run_end = cur_run_init.AddMinutes(1);
                    }
                    else
                    {
                        cur_run_init = cur_run_init.AddMinutes(1);
                    }
                    
                }
            }
            if (in_run)
            {
                CalendarItem item = new CalendarItem(calendar1, cur_run_init, cur_run_end.AddMinutes(-1), "");
                item.BackgroundColor = Color.Green;
                calendar1.Items.Add(item);
            }
        }

        /// <summary>
        /// Translates data
        /// </summary>
        private void Data2Control()
        {
            // Each chained assignment fills both the control and the old-value copy, so Changes
            // later compares the edits with exactly what was loaded.
            tbName.Text = oldAlarm_user.Name = alarm_user.Name;
            tbDescription.Text = oldAlarm_user.Description = alarm_user.Description;
            tsEnabled.Checked = oldAlarm_user.Enabled = alarm_user.Enabled;
            tbPhone.Text = oldAlarm_user.Phone = alarm_user.Phone;
            tbEMail.Text = oldAlarm_user.EMail = alarm_user.EMail;
            lbRepeats.DataSource = alam_user_shifts;
            tsEnabled.UseAnimation = true;

            ucAlarmUserAlarms1.Set(database, alarm_user);
            // The alarms tab and the shift group are enabled only for a user already stored with a
            // positive Id.
            ucAlarmUserAlarms1.Enabled = alarm_user.Id > 0;

            lbgroups.DataSource = getSubscribedGroups();

            gShifts.Enabled = alarm_user.Id > 0;

            // Drawn last, after the shift list has been bound.
            CalendarUpdate();
        }

        /// <summary>
        /// Updates data
        /// </summary>
        private void Control2Data()
        {
            // Writes into the ALARM_USER given to Set rather than into a new object.
            alarm_user.Name = tbName.Text;
            alarm_user.Description = tbDescription.Text;
            alarm_user.Enabled = tsEnabled.Checked;
            alarm_user.Phone = tbPhone.Text;
            alarm_user.EMail = tbEMail.Text;

            // The alarms control is enabled only for a stored user; its added masks are inserted,
            // its removed ones deleted, and it is then set again with the same database and user.
            if (ucAlarmUserAlarms1.Enabled )
            {
                BindingList<ALARM_MUSK> alarms = ucAlarmUserAlarms1.GetAdded();
                foreach (ALARM_MUSK add in alarms)
                {
                    database.Insert(add);
                }

                alarms = ucAlarmUserAlarms1.GetRemoved();
                foreach (ALARM_MUSK remove in alarms)
                {
                    database.Delete(remove);
                }

                ucAlarmUserAlarms1.Set(database, alarm_user);
            }
        }

        /// <summary>
        /// Check user introduced data
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            // Returns true for every input, so the null return in Get is not reached.
            return true;
        }

        /// <summary>
        /// Get changes data
        /// </summary>
        public List<CHANGE> Changes
        {
            // Holds edits only after Get has run Control2Data; each differing field adds a CHANGE
            // with old and new values, e.g. a name changed from "A" to "B" gives ("Alarm user
            // name", "A", "B").
            get
            {
                List<CHANGE> changes = new List<CHANGE>();

                if (!alarm_user.Name.Equals(oldAlarm_user.Name)) changes.Add(new CHANGE("Alarm user name", oldAlarm_user.Name, alarm_user.Name));
                if (!alarm_user.Description.Equals(oldAlarm_user.Description)) changes.Add(new CHANGE("Alarm user description", oldAlarm_user.Description, alarm_user.Description));
                if (!alarm_user.EMail.Equals(oldAlarm_user.EMail)) 
                    changes.Add(new CHANGE("Alarm user email", oldAlarm_user.EMail, alarm_user.EMail));
               if (!alarm_user.Phone.Equals(oldAlarm_user.Phone))
                    changes.Add(new CHANGE("Alarm user phone", oldAlarm_user.Phone, alarm_user.Phone));
                // The flag is recorded as the text of the bool, "True" or "False".
                if (!alarm_user.Enabled.Equals(oldAlarm_user.Enabled))
                    changes.Add(new CHANGE("Alarm user enabled", oldAlarm_user.Enabled.ToString(), alarm_user.Enabled.ToString()));
                
                return changes;
            }
        }

        /// <summary>
        /// Get alarm user introduced in control
        /// </summary>
        /// <returns></returns>
        public ALARM_USER Get()
        {
            if (!Check()) return null;

            Control2Data();
            return alarm_user;
        }

        /// <summary>
        /// Indicates if controls have to be read only
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                // The chained assignment stores the value and makes all four text boxes read-only
                // or editable together.
                tbName.ReadOnly = tbDescription.ReadOnly = tbPhone.ReadOnly = tbEMail.ReadOnly = readOnly = value;
                // The toggle and the whole shift group follow the opposite of readOnly.
                tsEnabled.AllowUserChange = gShifts.Enabled = !readOnly;
            }
        }

        /// <summary>
        /// Remove selected shift from user
        /// </summary>
        private void bRemove_Click(object sender, EventArgs e)
        {
            if (lbRepeats.SelectedItem == null) return;

            ALARM_SHIFT shift = (ALARM_SHIFT)lbRepeats.SelectedItem;
            // An Id of -1 marks a shift never stored, which is only removed from the list; a trace
            // is added only when Delete returns true.
            if (shift.Id != -1 ) // Exists in database
                if ( database.Delete(shift))
                {
                    database.AddTrace(TRACE.ACTION.DELETE_MODIFICATION, "Alarm shift for user " + alarm_user.Name + " marked as deleted.", "", "");
                }

            // The entry leaves the list whatever Delete returned.
            alam_user_shifts.Remove((ALARM_SHIFT)lbRepeats.SelectedItem);
            CalendarUpdate();
        }


        /// <summary>
        /// Add new shift
        /// </summary>
        private void Add(ALARM_SHIFT.MODE mode)
        {
            // Opens the repeat dialog preset to a weekly pattern, adds the chosen shift in the
            // given mode and inserts it into the database straight away.
            Repeat repeat = new Repeat();
            
            
            // Pattern of a date every day from 9 to 13 and from 14 to 18
            SHIFT.REPEAT_WEEK repeats = new SHIFT.REPEAT_WEEK();

            SHIFT.REPEAT.TIME_RANGE time_range = new SHIFT.REPEAT.TIME_RANGE();
            time_range.From = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 9, 0, 0, 0);
            time_range.To = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 13, 0, 0, 0);
            // The ranges are keyed by the ticks of their start, so the two presets need different
            // From values.
            repeats.TimeRanges.Add(time_range.From.Ticks, time_range);

            time_range = new SHIFT.REPEAT.TIME_RANGE();
            time_range.From = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 14, 0, 0, 0);
            time_range.To = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0, 0);
            repeats.TimeRanges.Add(time_range.From.Ticks, time_range);

            repeat.Set(repeats);
            // Cancelling leaves both the list and the database unchanged.
            if (repeat.ShowDialog() != DialogResult.OK) return;

            SHIFT.REPEAT _repeats = repeat.Get();
            ALARM_SHIFT alam_user_shift = new ALARM_SHIFT();

            alam_user_shift.AUId = alarm_user.Id;
            alam_user_shift.Mode = mode;

            // This default stays when the repeat matches none of the six cases; a REPEAT_DAY also
            // maps to DAY_BY_WEEK.
            alam_user_shift.Type = ALARM_SHIFT.TYPE.DAY_BY_WEEK;
            switch (_repeats)
            {
                case SHIFT.REPEAT_DAY _repeats1: alam_user_shift.Type = ALARM_SHIFT.TYPE.DAY_BY_WEEK; break;
                case SHIFT.REPEAT_MONTH_DAY _repeats2: alam_user_shift.Type = ALARM_SHIFT.TYPE.MONTH; break;
                case SHIFT.REPEAT_MONTH_DAYS _repeats3: alam_user_shift.Type = ALARM_SHIFT.TYPE.MONTH_BY_DAY; break;
                case SHIFT.REPEAT_WEEK _repeats4: alam_user_shift.Type = ALARM_SHIFT.TYPE.WEEK_BY_DAY; break;
                case SHIFT.REPEAT_YEAR_DATE _repeats5: alam_user_shift.Type = ALARM_SHIFT.TYPE.YEAR; break;
                case SHIFT.REPEAT_YEAR_DAY _repeats6: alam_user_shift.Type = ALARM_SHIFT.TYPE.YEAR_BY_DAY; break;
            }

            alam_user_shift.Repeat = _repeats;
            // The shift is added to the list before the insert and stays there even if Insert
            // returns false; only a successful insert is traced.
            alam_user_shifts.Add(alam_user_shift);

            // Insert
            if (database.Insert(alam_user_shift))
            {
                database.AddTrace(TRACE.ACTION.ADD_MODIFICATION, "Added shift for user " + alarm_user.Name, "", "");
            }

            CalendarUpdate();

        }
        private void bAddInclude_Click(object sender, EventArgs e)
        {
            Add(ALARM_SHIFT.MODE.INCLUDE);
        }
        private void bAddExclude_Click(object sender, EventArgs e)
        {
            Add(ALARM_SHIFT.MODE.EXCLUDE);
        }
        private void lbRepeats_DoubleClick(object sender, EventArgs e)
        {
            // Edit selected
            if (lbRepeats.SelectedItem == null) return;

            Repeat repeat = new Repeat();
            ALARM_SHIFT alam_user_shift = (ALARM_SHIFT)lbRepeats.SelectedItem;
            // The serialized bytes are kept from before the dialog so the result can be compared
            // with them.
            byte[] old_data = alam_user_shift.Repeat.Data;

            repeat.Set(alam_user_shift.Repeat);
            if (repeat.ShowDialog() != DialogResult.OK) return;

            SHIFT.REPEAT repeats = repeat.Get();

            byte[] data = repeats.Data;
            bool equals = true;
            // A different length counts as a change; otherwise the first differing byte does.
            if (old_data.Length == data.Length)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    if (data[i] != old_data[i])
                    {
                        equals = false;
                        break;
                    }
                }
            }
            else 
            {
                equals = false;
            }

            if (!equals)
            {
                // The shift object and the calendar are updated before the database call, so they
                // keep the new repeat even if Update returns false; only a successful update is
                // traced.
                alam_user_shift.Repeat = repeats;
                CalendarUpdate();

                // Send to database
                if (database.Update(alam_user_shift))
                {
                    database.AddTrace(TRACE.ACTION.CONFIGURATION_MODIFICATION, "changed shift for user " + alarm_user.Name, "", "");
                }

            }
        }
    }
}
