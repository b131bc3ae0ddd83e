/*
 * Edits a PeriodCalendar: the list box shows its periods, and three input groups add weekday time
 * windows, daily time spans, or spans between two full date-times, each with a required note.
 * Assigning the PeriodCalendar property attaches the calendar and fills the list. Each add handler
 * validates its input and reports problems through epError using strings from locRM. It then calls
 * PC.Add, clears the note and redraws the list only when the period count changed. The list's
 * context menu removes the selected period. Because every add handler reads locRM, it needs to be
 * assigned before those buttons are used.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace AlreDex
{
    public class ucPeriodCalendar : UserControl
    {
        /// <summary>
        /// Supplied by the host: this class never assigns it, but reads messages from it and passes
        /// it into every new period.
        /// </summary>
        public ResourceManager locRM;
        /// <summary>
        /// Calendar being edited; it stays null until the property is set, and every handler
        /// returns early while it is null.
        /// </summary>
        private DateTimePeriod.PeriodCalendar PC;
        private ListBox lbList;
        private Button bAddWD;
        private GroupBox gbWD;
        private CheckBox cWDT;
        private CheckBox cWDM;
        private CheckBox cWDW;
        private CheckBox cWDD;
        private CheckBox cWDS;
        private CheckBox cWDF;
        private CheckBox cWDG;
        private GroupBox gbTS;
        private DateTimePicker dtTSTo;
        private Label lTSTo;
        private DateTimePicker dtTSFrom;
        private Label lTSFrom;
        private Button bAddTS;
        private GroupBox gbDTS;
        private DateTimePicker dtDTSToD;
        private Label lDTSTo;
        private DateTimePicker dtDTSFromD;
        private Label lDTSFrom;
        private Button bAddDTS;
        private ContextMenuStrip cmsLB;
        private ToolStripMenuItem removeToolStripMenuItem;
        private DateTimePicker dtDTSFromT;
        private DateTimePicker dtDTSToT;
        private TextBox tbNote;
        private ErrorProvider epError;
        private DateTimePicker dtWTSTo;
        private DateTimePicker dtWTSFrom;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Seeds the pickers: the weekday window covers 00:00:00–23:59:59, the time span
        /// 09:00–18:00, and the date-time span times the whole day. These pickers use Time format,
        /// so only the time part is shown.
        /// </summary>
        public ucPeriodCalendar()
        {
            InitializeComponent();
            PC = null;
            dtWTSFrom.Value = new DateTime(1966, 8, 11, 0, 0, 0);
            dtWTSTo.Value = new DateTime(1966, 8, 11, 23, 59, 59);

            dtTSFrom.Value = new DateTime(1966, 8, 11, 9, 0, 0);
            dtTSTo.Value = new DateTime(1966, 8, 11, 18, 0, 0);

            dtDTSFromT.Value = new DateTime(1966, 8, 11, 0, 0, 0);
            dtDTSToT.Value = new DateTime(1966, 8, 11, 23, 59, 59);
        }

        /// <summary>
        /// Rebuilds the list from scratch, so it is left empty when PC is null; the items are the
        /// period objects themselves, which the remove handler casts back.
        /// </summary>
        private void FillList()
        {
            lbList.Items.Clear();

            if (PC == null)
                return;

            foreach (var item in PC.Periods)
                lbList.Items.Add(item);
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PC == null || lbList.SelectedItem == null)
                return;

            // Removes by the selected object, then redraws so the list matches PC.Periods.
            PC.Periods.Remove((DateTimePeriod.DateTimePeriod)lbList.SelectedItem);
            FillList();
        }

        /// <summary>
        /// Setting it replaces the calendar and repopulates the list; the getter returns the same
        /// object that the handlers edit in place.
        /// </summary>
        public DateTimePeriod.PeriodCalendar PeriodCalendar
        {
            get { return PC; }
            set
            {
                PC = value;
                FillList();
            }
        }

        private void bAddWD_Click(object sender, EventArgs e)
        {
            int iCount;
            if (PC == null)
                return;

            // The note is checked before the time order, so if both are wrong only the note error
            // is shown.
            if (tbNote.Text.Length == 0)
            {
                epError.SetError(tbNote, locRM.GetString("strPCDescrRequested"));
                return;
            }

            if (dtWTSFrom.Value > dtWTSTo.Value)
            {
                epError.SetError(dtWTSFrom, locRM.GetString("strPCStartDateError"));
                return;
            }

            epError.Clear();

            // The count snapshot lets the list redraw only if something was added; with no day
            // checked the count stays the same and the list is left alone.
            iCount = PC.Periods.Count;

            // Each checked day adds its own period with the same window and note and is then
            // unchecked, so checking two days adds two entries. Here cWDG maps to Thursday and
            // cWDD to Sunday.
            if (cWDM.Checked == true)
            {
                PC.Add(new DateTimePeriod.DateTimePeriodWeekDay(DayOfWeek.Monday,
                    dtWTSFrom.Value, dtWTSTo.Value, tbNote.Text, locRM));
                cWDM.Checked = false;
            }
            if (cWDT.Checked == true)
            {
                PC.Add(new DateTimePeriod.DateTimePeriodWeekDay(DayOfWeek.Tuesday, 
                    dtWTSFrom.Value, dtWTSTo.Value, tbNote.Text, locRM));
                cWDT.Checked = false;
            }
            if (cWDW.Checked == true)
            {
                PC.Add(new DateTimePeriod.DateTimePeriodWeekDay(DayOfWeek.Wednesday,
                    dtWTSFrom.Value, dtWTSTo.Value, tbNote.Text, locRM));
                cWDW.Checked = false;
            }
            if (cWDG.Checked == true)
            {
                PC.Add(new DateTimePeriod.DateTimePeriodWeekDay(DayOfWeek.Thursday,
                    dtWTSFrom.Value, dtWTSTo.Value, tbNote.Text, locRM));
                cWDG.Checked = false;
            }
            if (cWDF.Checked == true)
            {
                PC.Add(new DateTimePeriod.DateTimePeriodWeekDay(DayOfWeek.Friday,
                    dtWTSFrom.Value, dtWTSTo.Value, tbNote.Text, locRM));
                cWDF.Checked = false;
            }
            if (cWDS.Checked == true)
            {
                PC.Add(new DateTimePeriod.DateTimePeriodWeekDay(DayOfWeek.Saturday,
                    dtWTSFrom.Value, dtWTSTo.Value, tbNote.Text, locRM));
                cWDS.Checked = false;
            }
            if (cWDD.Checked == true)
            {
                PC.Add(new DateTimePeriod.DateTimePeriodWeekDay(DayOfWeek.Sunday,
                    dtWTSFrom.Value, dtWTSTo.Value, tbNote.Text, locRM));
                cWDD.Checked = false;
            }

            // The note is cleared even when no day was checked.
            tbNote.Text = "";

            if (iCount != PC.Periods.Count)
                FillList();
        }

        private void bAddTS_Click(object sender, EventArgs e)
        {
            int iCount;

            if (PC == null)
                return;

            // Equal times of day exit silently, before the note check and without any error
            // message.
            if (dtTSFrom.Value.TimeOfDay == dtTSTo.Value.TimeOfDay)
                return;

            if (tbNote.Text.Length == 0)
            {
                epError.SetError(tbNote, locRM.GetString("strPCDescrRequested"));
                return;
            }

            if (dtTSFrom.Value > dtTSTo.Value)
            {
                epError.SetError(dtTSFrom, locRM.GetString("strPCStartTimeError"));
                return;
            }

            epError.Clear();

            iCount = PC.Periods.Count;

            PC.Add(new DateTimePeriod.DateTimePeriodTimeSpan(dtTSFrom.Value, dtTSTo.Value, tbNote.Text, locRM));
            tbNote.Text = "";

            if (iCount != PC.Periods.Count)
                FillList();
        }

        private void bAddDTS_Click(object sender, EventArgs e)
        {
            DateTime dtFrom, dtTo;
            int iCount;

            // Joins the date from the date pickers with the hour, minute and second from the time
            // pickers. A day D and 14:30:15 give D at 14:30:15, with milliseconds dropped.
            dtFrom = new DateTime(dtDTSFromD.Value.Year, dtDTSFromD.Value.Month, dtDTSFromD.Value.Day, dtDTSFromT.Value.Hour, dtDTSFromT.Value.Minute, dtDTSFromT.Value.Second);
            dtTo = new DateTime(dtDTSToD.Value.Year, dtDTSToD.Value.Month, dtDTSToD.Value.Day, dtDTSToT.Value.Hour, dtDTSToT.Value.Minute, dtDTSToT.Value.Second);

            // Both values are composed before this check, so they are built even when nothing is
            // added.
            if (PC == null)
                return;

            if (tbNote.Text.Length == 0)
            {
                epError.SetError(tbNote, locRM.GetString("strPCDescrRequested"));
                return;
            }

            // Equal start and end pass; only a start after the end is rejected.
            if (dtFrom > dtTo)
            {
                epError.SetError(dtDTSFromD, locRM.GetString("strPCStartError"));
                return;
            }

            epError.Clear();

            iCount = PC.Periods.Count;

            PC.Add(new DateTimePeriod.DateTimePeriodDateTimeSpan(dtFrom, dtTo, tbNote.Text, locRM));
            tbNote.Text = "";

            if (iCount != PC.Periods.Count)
                FillList();
        }

        /// <summary>
        /// Cancelling stops the menu from opening when there is no calendar or no selection, so
        /// Remove is offered only with both present.
        /// </summary>
        private void cmsLB_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (PC == null || lbList.SelectedItem == null)
                e.Cancel = true;
            else
                e.Cancel = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, layout and each control's error-provider settings (error, icon alignment, padding)
        /// all come from the resource file through ApplyResources and GetObject.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPeriodCalendar));
            this.lbList = new System.Windows.Forms.ListBox();
            this.cmsLB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bAddWD = new System.Windows.Forms.Button();
            this.gbWD = new System.Windows.Forms.GroupBox();
            this.dtWTSTo = new System.Windows.Forms.DateTimePicker();
            this.dtWTSFrom = new System.Windows.Forms.DateTimePicker();
            this.cWDD = new System.Windows.Forms.CheckBox();
            this.cWDS = new System.Windows.Forms.CheckBox();
            this.cWDF = new System.Windows.Forms.CheckBox();
            this.cWDG = new System.Windows.Forms.CheckBox();
            this.cWDW = new System.Windows.Forms.CheckBox();
            this.cWDT = new System.Windows.Forms.CheckBox();
            this.cWDM = new System.Windows.Forms.CheckBox();
            this.gbTS = new System.Windows.Forms.GroupBox();
            this.dtTSTo = new System.Windows.Forms.DateTimePicker();
            this.lTSTo = new System.Windows.Forms.Label();
            this.dtTSFrom = new System.Windows.Forms.DateTimePicker();
            this.lTSFrom = new System.Windows.Forms.Label();
            this.bAddTS = new System.Windows.Forms.Button();
            this.gbDTS = new System.Windows.Forms.GroupBox();
            this.dtDTSToT = new System.Windows.Forms.DateTimePicker();
            this.dtDTSFromT = new System.Windows.Forms.DateTimePicker();
            this.bAddDTS = new System.Windows.Forms.Button();
            this.dtDTSToD = new System.Windows.Forms.DateTimePicker();
            this.lDTSTo = new System.Windows.Forms.Label();
            this.dtDTSFromD = new System.Windows.Forms.DateTimePicker();
            this.lDTSFrom = new System.Windows.Forms.Label();
            this.tbNote = new System.Windows.Forms.TextBox();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmsLB.SuspendLayout();
            this.gbWD.SuspendLayout();
            this.gbTS.SuspendLayout();
            this.gbDTS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // lbList
            // 
            resources.ApplyResources(this.lbList, "lbList");
            this.lbList.ContextMenuStrip = this.cmsLB;
            this.epError.SetError(this.lbList, resources.GetString("lbList.Error"));
            this.lbList.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.lbList, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbList.IconAlignment"))));
            this.epError.SetIconPadding(this.lbList, ((int)(resources.GetObject("lbList.IconPadding"))));
            this.lbList.Name = "lbList";
            // 
            // cmsLB
            // 
            resources.ApplyResources(this.cmsLB, "cmsLB");
            this.epError.SetError(this.cmsLB, resources.GetString("cmsLB.Error"));
            this.epError.SetIconAlignment(this.cmsLB, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmsLB.IconAlignment"))));
            this.epError.SetIconPadding(this.cmsLB, ((int)(resources.GetObject("cmsLB.IconPadding"))));
            this.cmsLB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem});
            this.cmsLB.Name = "cmsLB";
            this.cmsLB.ShowImageMargin = false;
            this.cmsLB.Opening += new System.ComponentModel.CancelEventHandler(this.cmsLB_Opening);
            // 
            // removeToolStripMenuItem
            // 
            resources.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // bAddWD
            // 
            resources.ApplyResources(this.bAddWD, "bAddWD");
            this.epError.SetError(this.bAddWD, resources.GetString("bAddWD.Error"));
            this.epError.SetIconAlignment(this.bAddWD, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bAddWD.IconAlignment"))));
            this.epError.SetIconPadding(this.bAddWD, ((int)(resources.GetObject("bAddWD.IconPadding"))));
            this.bAddWD.Name = "bAddWD";
            this.bAddWD.UseVisualStyleBackColor = true;
            this.bAddWD.Click += new System.EventHandler(this.bAddWD_Click);
            // 
            // gbWD
            // 
            resources.ApplyResources(this.gbWD, "gbWD");
            this.gbWD.Controls.Add(this.dtWTSTo);
            this.gbWD.Controls.Add(this.dtWTSFrom);
            this.gbWD.Controls.Add(this.cWDD);
            this.gbWD.Controls.Add(this.cWDS);
            this.gbWD.Controls.Add(this.cWDF);
            this.gbWD.Controls.Add(this.cWDG);
            this.gbWD.Controls.Add(this.cWDW);
            this.gbWD.Controls.Add(this.cWDT);
            this.gbWD.Controls.Add(this.bAddWD);
            this.gbWD.Controls.Add(this.cWDM);
            this.epError.SetError(this.gbWD, resources.GetString("gbWD.Error"));
            this.epError.SetIconAlignment(this.gbWD, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbWD.IconAlignment"))));
            this.epError.SetIconPadding(this.gbWD, ((int)(resources.GetObject("gbWD.IconPadding"))));
            this.gbWD.Name = "gbWD";
            this.gbWD.TabStop = false;
            // 
            // dtWTSTo
            // 
            resources.ApplyResources(this.dtWTSTo, "dtWTSTo");
            this.epError.SetError(this.dtWTSTo, resources.GetString("dtWTSTo.Error"));
            this.dtWTSTo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.epError.SetIconAlignment(this.dtWTSTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtWTSTo.IconAlignment"))));
            this.epError.SetIconPadding(this.dtWTSTo, ((int)(resources.GetObject("dtWTSTo.IconPadding"))));
            this.dtWTSTo.Name = "dtWTSTo";
            this.dtWTSTo.ShowUpDown = true;
            // 
            // dtWTSFrom
            // 
            resources.ApplyResources(this.dtWTSFrom, "dtWTSFrom");
            this.epError.SetError(this.dtWTSFrom, resources.GetString("dtWTSFrom.Error"));
            this.dtWTSFrom.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.epError.SetIconAlignment(this.dtWTSFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtWTSFrom.IconAlignment"))));
            this.epError.SetIconPadding(this.dtWTSFrom, ((int)(resources.GetObject("dtWTSFrom.IconPadding"))));
            this.dtWTSFrom.Name = "dtWTSFrom";
            this.dtWTSFrom.ShowUpDown = true;
            // 
            // cWDD
            // 
            resources.ApplyResources(this.cWDD, "cWDD");
            this.epError.SetError(this.cWDD, resources.GetString("cWDD.Error"));
            this.epError.SetIconAlignment(this.cWDD, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cWDD.IconAlignment"))));
            this.epError.SetIconPadding(this.cWDD, ((int)(resources.GetObject("cWDD.IconPadding"))));
            this.cWDD.Name = "cWDD";
            this.cWDD.UseVisualStyleBackColor = true;
            // 
            // cWDS
            // 
            resources.ApplyResources(this.cWDS, "cWDS");
            this.epError.SetError(this.cWDS, resources.GetString("cWDS.Error"));
            this.epError.SetIconAlignment(this.cWDS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cWDS.IconAlignment"))));
            this.epError.SetIconPadding(this.cWDS, ((int)(resources.GetObject("cWDS.IconPadding"))));
            this.cWDS.Name = "cWDS";
            this.cWDS.UseVisualStyleBackColor = true;
            // 
            // cWDF
            // 
            resources.ApplyResources(this.cWDF, "cWDF");
            this.epError.SetError(this.cWDF, resources.GetString("cWDF.Error"));
            this.epError.SetIconAlignment(this.cWDF, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cWDF.IconAlignment"))));
            this.epError.SetIconPadding(this.cWDF, ((int)(resources.GetObject("cWDF.IconPadding"))));
            this.cWDF.Name = "cWDF";
            this.cWDF.UseVisualStyleBackColor = true;
            // 
            // cWDG
            // 
            resources.ApplyResources(this.cWDG, "cWDG");
            this.epError.SetError(this.cWDG, resources.GetString("cWDG.Error"));
            this.epError.SetIconAlignment(this.cWDG, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cWDG.IconAlignment"))));
            this.epError.SetIconPadding(this.cWDG, ((int)(resources.GetObject("cWDG.IconPadding"))));
            this.cWDG.Name = "cWDG";
            this.cWDG.UseVisualStyleBackColor = true;
            // 
            // cWDW
            // 
            resources.ApplyResources(this.cWDW, "cWDW");
            this.epError.SetError(this.cWDW, resources.GetString("cWDW.Error"));
            this.epError.SetIconAlignment(this.cWDW, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cWDW.IconAlignment"))));
            this.epError.SetIconPadding(this.cWDW, ((int)(resources.GetObject("cWDW.IconPadding"))));
            this.cWDW.Name = "cWDW";
            this.cWDW.UseVisualStyleBackColor = true;
            // 
            // cWDT
            // 
            resources.ApplyResources(this.cWDT, "cWDT");
            this.epError.SetError(this.cWDT, resources.GetString("cWDT.Error"));
            this.epError.SetIconAlignment(this.cWDT, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cWDT.IconAlignment"))));
            this.epError.SetIconPadding(this.cWDT, ((int)(resources.GetObject("cWDT.IconPadding"))));
            this.cWDT.Name = "cWDT";
            this.cWDT.UseVisualStyleBackColor = true;
            // 
            // cWDM
            // 
            resources.ApplyResources(this.cWDM, "cWDM");
            this.epError.SetError(this.cWDM, resources.GetString("cWDM.Error"));
            this.epError.SetIconAlignment(this.cWDM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cWDM.IconAlignment"))));
            this.epError.SetIconPadding(this.cWDM, ((int)(resources.GetObject("cWDM.IconPadding"))));
            this.cWDM.Name = "cWDM";
            this.cWDM.UseVisualStyleBackColor = true;
            // 
            // gbTS
            // 
            resources.ApplyResources(this.gbTS, "gbTS");
            this.gbTS.Controls.Add(this.dtTSTo);
            this.gbTS.Controls.Add(this.lTSTo);
            this.gbTS.Controls.Add(this.dtTSFrom);
            this.gbTS.Controls.Add(this.lTSFrom);
            this.gbTS.Controls.Add(this.bAddTS);
            this.epError.SetError(this.gbTS, resources.GetString("gbTS.Error"));
            this.epError.SetIconAlignment(this.gbTS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbTS.IconAlignment"))));
            this.epError.SetIconPadding(this.gbTS, ((int)(resources.GetObject("gbTS.IconPadding"))));
            this.gbTS.Name = "gbTS";
            this.gbTS.TabStop = false;
            // 
            // dtTSTo
            // 
            resources.ApplyResources(this.dtTSTo, "dtTSTo");
            this.epError.SetError(this.dtTSTo, resources.GetString("dtTSTo.Error"));
            this.dtTSTo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.epError.SetIconAlignment(this.dtTSTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtTSTo.IconAlignment"))));
            this.epError.SetIconPadding(this.dtTSTo, ((int)(resources.GetObject("dtTSTo.IconPadding"))));
            this.dtTSTo.Name = "dtTSTo";
            this.dtTSTo.ShowUpDown = true;
            // 
            // lTSTo
            // 
            resources.ApplyResources(this.lTSTo, "lTSTo");
            this.epError.SetError(this.lTSTo, resources.GetString("lTSTo.Error"));
            this.epError.SetIconAlignment(this.lTSTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lTSTo.IconAlignment"))));
            this.epError.SetIconPadding(this.lTSTo, ((int)(resources.GetObject("lTSTo.IconPadding"))));
            this.lTSTo.Name = "lTSTo";
            // 
            // dtTSFrom
            // 
            resources.ApplyResources(this.dtTSFrom, "dtTSFrom");
            this.epError.SetError(this.dtTSFrom, resources.GetString("dtTSFrom.Error"));
            this.dtTSFrom.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.epError.SetIconAlignment(this.dtTSFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtTSFrom.IconAlignment"))));
            this.epError.SetIconPadding(this.dtTSFrom, ((int)(resources.GetObject("dtTSFrom.IconPadding"))));
            this.dtTSFrom.Name = "dtTSFrom";
            this.dtTSFrom.ShowUpDown = true;
            // 
            // lTSFrom
            // 
            resources.ApplyResources(this.lTSFrom, "lTSFrom");
            this.epError.SetError(this.lTSFrom, resources.GetString("lTSFrom.Error"));
            this.epError.SetIconAlignment(this.lTSFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lTSFrom.IconAlignment"))));
            this.epError.SetIconPadding(this.lTSFrom, ((int)(resources.GetObject("lTSFrom.IconPadding"))));
            this.lTSFrom.Name = "lTSFrom";
            // 
            // bAddTS
            // 
            resources.ApplyResources(this.bAddTS, "bAddTS");
            this.epError.SetError(this.bAddTS, resources.GetString("bAddTS.Error"));
            this.epError.SetIconAlignment(this.bAddTS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bAddTS.IconAlignment"))));
            this.epError.SetIconPadding(this.bAddTS, ((int)(resources.GetObject("bAddTS.IconPadding"))));
            this.bAddTS.Name = "bAddTS";
            this.bAddTS.UseVisualStyleBackColor = true;
            this.bAddTS.Click += new System.EventHandler(this.bAddTS_Click);
            // 
            // gbDTS
            // 
            resources.ApplyResources(this.gbDTS, "gbDTS");
            this.gbDTS.Controls.Add(this.dtDTSToT);
            this.gbDTS.Controls.Add(this.dtDTSFromT);
            this.gbDTS.Controls.Add(this.bAddDTS);
            this.gbDTS.Controls.Add(this.dtDTSToD);
            this.gbDTS.Controls.Add(this.lDTSTo);
            this.gbDTS.Controls.Add(this.dtDTSFromD);
            this.gbDTS.Controls.Add(this.lDTSFrom);
            this.epError.SetError(this.gbDTS, resources.GetString("gbDTS.Error"));
            this.epError.SetIconAlignment(this.gbDTS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbDTS.IconAlignment"))));
            this.epError.SetIconPadding(this.gbDTS, ((int)(resources.GetObject("gbDTS.IconPadding"))));
            this.gbDTS.Name = "gbDTS";
            this.gbDTS.TabStop = false;
            // 
            // dtDTSToT
            // 
            resources.ApplyResources(this.dtDTSToT, "dtDTSToT");
            this.epError.SetError(this.dtDTSToT, resources.GetString("dtDTSToT.Error"));
            this.dtDTSToT.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.epError.SetIconAlignment(this.dtDTSToT, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtDTSToT.IconAlignment"))));
            this.epError.SetIconPadding(this.dtDTSToT, ((int)(resources.GetObject("dtDTSToT.IconPadding"))));
            this.dtDTSToT.Name = "dtDTSToT";
            this.dtDTSToT.ShowUpDown = true;
            // 
            // dtDTSFromT
            // 
            resources.ApplyResources(this.dtDTSFromT, "dtDTSFromT");
            this.epError.SetError(this.dtDTSFromT, resources.GetString("dtDTSFromT.Error"));
            this.dtDTSFromT.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.epError.SetIconAlignment(this.dtDTSFromT, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtDTSFromT.IconAlignment"))));
            this.epError.SetIconPadding(this.dtDTSFromT, ((int)(resources.GetObject("dtDTSFromT.IconPadding"))));
            this.dtDTSFromT.Name = "dtDTSFromT";
            this.dtDTSFromT.ShowUpDown = true;
            // 
            // bAddDTS
            // 
            resources.ApplyResources(this.bAddDTS, "bAddDTS");
            this.epError.SetError(this.bAddDTS, resources.GetString("bAddDTS.Error"));
            this.epError.SetIconAlignment(this.bAddDTS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bAddDTS.IconAlignment"))));
            this.epError.SetIconPadding(this.bAddDTS, ((int)(resources.GetObject("bAddDTS.IconPadding"))));
            this.bAddDTS.Name = "bAddDTS";
            this.bAddDTS.UseVisualStyleBackColor = true;
            this.bAddDTS.Click += new System.EventHandler(this.bAddDTS_Click);
            // 
            // dtDTSToD
            // 
            resources.ApplyResources(this.dtDTSToD, "dtDTSToD");
            this.epError.SetError(this.dtDTSToD, resources.GetString("dtDTSToD.Error"));
            this.dtDTSToD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.epError.SetIconAlignment(this.dtDTSToD, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtDTSToD.IconAlignment"))));
            this.epError.SetIconPadding(this.dtDTSToD, ((int)(resources.GetObject("dtDTSToD.IconPadding"))));
            this.dtDTSToD.Name = "dtDTSToD";
            // 
            // lDTSTo
            // 
            resources.ApplyResources(this.lDTSTo, "lDTSTo");
            this.epError.SetError(this.lDTSTo, resources.GetString("lDTSTo.Error"));
            this.epError.SetIconAlignment(this.lDTSTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lDTSTo.IconAlignment"))));
            this.epError.SetIconPadding(this.lDTSTo, ((int)(resources.GetObject("lDTSTo.IconPadding"))));
            this.lDTSTo.Name = "lDTSTo";
            // 
            // dtDTSFromD
            // 
            resources.ApplyResources(this.dtDTSFromD, "dtDTSFromD");
            this.epError.SetError(this.dtDTSFromD, resources.GetString("dtDTSFromD.Error"));
            this.dtDTSFromD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.epError.SetIconAlignment(this.dtDTSFromD, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtDTSFromD.IconAlignment"))));
            this.epError.SetIconPadding(this.dtDTSFromD, ((int)(resources.GetObject("dtDTSFromD.IconPadding"))));
            this.dtDTSFromD.Name = "dtDTSFromD";
            // 
            // lDTSFrom
            // 
            resources.ApplyResources(this.lDTSFrom, "lDTSFrom");
            this.epError.SetError(this.lDTSFrom, resources.GetString("lDTSFrom.Error"));
            this.epError.SetIconAlignment(this.lDTSFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lDTSFrom.IconAlignment"))));
            this.epError.SetIconPadding(this.lDTSFrom, ((int)(resources.GetObject("lDTSFrom.IconPadding"))));
            this.lDTSFrom.Name = "lDTSFrom";
            // 
            // tbNote
            // 
            resources.ApplyResources(this.tbNote, "tbNote");
            this.epError.SetError(this.tbNote, resources.GetString("tbNote.Error"));
            this.epError.SetIconAlignment(this.tbNote, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbNote.IconAlignment"))));
            this.epError.SetIconPadding(this.tbNote, ((int)(resources.GetObject("tbNote.IconPadding"))));
            this.tbNote.Name = "tbNote";
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            resources.ApplyResources(this.epError, "epError");
            // 
            // ucPeriodCalendar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.lbList);
            this.Controls.Add(this.gbWD);
            this.Controls.Add(this.gbDTS);
            this.Controls.Add(this.gbTS);
            this.epError.SetError(this, resources.GetString("$this.Error"));
            this.epError.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.epError.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "ucPeriodCalendar";
            this.cmsLB.ResumeLayout(false);
            this.gbWD.ResumeLayout(false);
            this.gbWD.PerformLayout();
            this.gbTS.ResumeLayout(false);
            this.gbTS.PerformLayout();
            this.gbDTS.ResumeLayout(false);
            this.gbDTS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
