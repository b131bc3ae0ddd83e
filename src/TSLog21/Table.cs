/*
 * Shows the recordings of a TSLog21Data.Analysis in a list grid, and exports that analysis to a
 * SYLK spreadsheet file. The export holds its summary, its profile limits, the errors in its date
 * range and every recording. The constructor removes the list columns whose A.F flag is false,
 * then adds one row per point and shades each cell that falls outside the profile's bounds. The
 * export handler writes SYLK cell records row by row, with a running row counter, so each optional
 * block moves every row below it. Both paths keep the order temperature, humidity, delta pressure,
 * which keeps cells in step with the remaining columns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace TSLog21
{
    public class Table : Form
    {
        /// <summary>
        /// Localized label source; the constructor uses it for column headers and the export uses
        /// it for every caption cell.
        /// </summary>
        private ResourceManager locRM;
        /// <summary>
        /// Caller-supplied captions written beside A.B and A.F in the export's second and third
        /// rows.
        /// </summary>
        private string groupLabel, sensorLabel;

        /// <summary>
        /// Kept from the constructor so the export handler can write the same points and statistics
        /// that the list shows.
        /// </summary>
        private TSLog21Data.Analysis A;
        /// <summary>
        /// Queried only at export time, for the datalogger of A.F and for its error list.
        /// </summary>
        private TSLog21Data.Database data;

        private Button bExport;
        private Button bClose;
        private ListView lvData;
        private ColumnHeader ch1;
        private ColumnHeader ch2;
        private SaveFileDialog saveFileDialog;
        private ColumnHeader ch3;
        private ColumnHeader ch4;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;


        /// <summary>
        /// Builds the grid once at construction; later changes to A or P are not reflected in the
        /// list, but the export reads A again when it runs.
        /// </summary>
        public Table(TSLog21Data.Database data, TSLog21Data.Analysis A, TSLog21Data.PROFILE P, ResourceManager locRM, string groupLabel, string sensorLabel)
        {
            this.data = data;
            this.locRM = locRM;
            this.groupLabel = groupLabel;
            this.sensorLabel = sensorLabel;

            // Must run first, because it creates lvData and ch2 to ch4, which the following lines
            // use.
            InitializeComponent();

            this.A = A;

            lvData.Items.Clear();
            // BeginUpdate suspends redrawing while rows are added, and the EndUpdate below resumes
            // it, so the list repaints once instead of once per point.
            lvData.BeginUpdate();

            ch2.Text = locRM.GetString("strTemperature") + " " + TSLog21Data.UNIT.TEMPERATURE.Unit;
            ch3.Text = locRM.GetString("strHumidity") + " " + TSLog21Data.UNIT.HUMIDITY.Unit;
            ch4.Text = locRM.GetString("strDeltaPressure") + " " + TSLog21Data.UNIT.DELTA_PRESSURE.Unit;

            // Removing unused headers leaves the remaining columns in the same order that the
            // sub-items are added below, so sub-item n always lands under header n.
            if (!A.F.Temperature) lvData.Columns.Remove(ch2);
            if (!A.F.Humidity) lvData.Columns.Remove(ch3);
            if (!A.F.DeltaPressure) lvData.Columns.Remove(ch4);

            foreach (TSLog21Data.RECORDING Point in A.Points)
            {
                ListViewItem i = new ListViewItem(Point.When.ToString());
                // Without this, the item's own style would override the per-cell BackColor set
                // below, and no cell would be shaded.
                i.UseItemStyleForSubItems = false;
                if (A.F.Temperature)
                {
                    i.SubItems.Add(TSLog21Data.UNIT.TEMPERATURE.GetValue(Point.Temperature));
                    // Count - 1 addresses the sub-item just added, whose index depends on which
                    // quantities are present. Exactly equal values, and NaN (all comparisons with
                    // NaN are false), get no shading. Temperature is checked against AbsoluteMax
                    // and AbsoluteMin of P.
                    if (Point.Temperature > P.AbsoluteMax) i.SubItems[i.SubItems.Count - 1].BackColor = Color.FromArgb(247, 174, 136);
                    if (Point.Temperature < P.AbsoluteMin) i.SubItems[i.SubItems.Count - 1].BackColor = Color.FromArgb(129, 175, 254);
                }
                if (A.F.Humidity)
                {
                    // Humidity uses P's HMax and HMin, with the same two colors: the first for
                    // above the upper bound, the second for below the lower.
                    i.SubItems.Add(TSLog21Data.UNIT.HUMIDITY.GetValue(Point.Humidity));
                    if (Point.Humidity > P.HMax) i.SubItems[i.SubItems.Count - 1].BackColor = Color.FromArgb(247, 174, 136);
                    if (Point.Humidity < P.HMin) i.SubItems[i.SubItems.Count - 1].BackColor = Color.FromArgb(129, 175, 254);
                }
                if (A.F.DeltaPressure)
                {
                    // Delta pressure uses P's PMax and PMin in the same way.
                    i.SubItems.Add(TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(Point.DeltaPressure));
                    if (Point.DeltaPressure > P.PMax) i.SubItems[i.SubItems.Count - 1].BackColor = Color.FromArgb(247, 174, 136);
                    if (Point.DeltaPressure < P.PMin) i.SubItems[i.SubItems.Count - 1].BackColor = Color.FromArgb(129, 175, 254);
                }
                lvData.Items.Add(i);
            }
            lvData.EndUpdate();
            // HeaderSize sizes each column to its header text rather than to the widest cell.
            lvData.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }



        private void bExport_Click(object sender, EventArgs e)
        {
            // The proposed name joins the string forms of A.B and A.F with an underscore and the
            // SLK extension. If the dialog is cancelled, nothing is written.
            saveFileDialog.FileName = A.B.ToString() + "_" + A.F.ToString() + ".SLK";
            if(saveFileDialog.ShowDialog() != DialogResult.OK) return;

            System.IO.StreamWriter writer = null;

            try
            {
                // A fresh en-US format that ignores user overrides, with "." forced as decimal
                // separator, so numbers in the file have the same form whatever the user's locale.
                NumberFormatInfo nfi = new CultureInfo("en-US", false).NumberFormat;
                nfi.NumberDecimalSeparator = ".";

                writer = System.IO.File.CreateText(saveFileDialog.FileName);

                // The SYLK ID record must come first. The F record sets columns 1 through 5 to a
                // width of 30 characters.
                writer.WriteLine("ID;PSCALC3");
                writer.WriteLine("F;W1 5 30");

                // Y is the current sheet row, starting at 1. Each block writes its cells at Y and
                // then advances it, so rows never overlap.
                int Y = 1;
                
                writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strTempStick") + "\""); 
                TSLog21Data.DATALOGGER datalogger = data.Datalogger(A.F);
                // If no datalogger is found, row 1 carries only its label cell.
                if (datalogger != null) writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + datalogger.ToString() + "\"");
                Y++;
                
                writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + groupLabel + "\""); writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.B.ToString() + "\"");
                Y++;
                writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + sensorLabel + "\""); writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.F.ToString() + "\""); 
                Y++;
                writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strFromDate") + "\""); writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.Begin.ToString() + "\""); 
                Y++;
                writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strToDate") + "\""); writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.End.ToString() + "\""); 
                Y++;

                // Each statistics block puts the time of the extreme in column 2 and the formatted
                // value in column 3. The average row has no time, so its column 2 stays empty.
                if (A.F.Temperature)
                {
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strTMax") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.Max.When.ToString() + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X3;K\"" + TSLog21Data.UNIT.TEMPERATURE.GetValue(A.Max.Temperature, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strTMin") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.Min.When.ToString() + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X3;K\"" + TSLog21Data.UNIT.TEMPERATURE.GetValue(A.Min.Temperature, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strTAverage") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X3;K\"" + TSLog21Data.UNIT.TEMPERATURE.GetValue(A.Avg, nfi) + "\"");
                    Y++;
                }
                if (A.F.Humidity)
                {
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strHMax") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.HMax.When.ToString() + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X3;K\"" + TSLog21Data.UNIT.HUMIDITY.GetValue(A.HMax.Humidity, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strHMin") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.HMin.When.ToString() + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X3;K\"" + TSLog21Data.UNIT.HUMIDITY.GetValue(A.HMin.Humidity, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strHAverage") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X3;K\"" + TSLog21Data.UNIT.HUMIDITY.GetValue(A.HAvg, nfi) + "\"");
                    Y++;
                }
                if (A.F.DeltaPressure)
                {
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strPMax") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.PMax.When.ToString() + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X3;K\"" + TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(A.PMax.DeltaPressure, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strPMin") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.PMin.When.ToString() + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X3;K\"" + TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(A.PMin.DeltaPressure, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strPAverage") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X3;K\"" + TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(A.PAvg, nfi) + "\"");
                    Y++;
                }
                // Profile rows put their value in column 2, not in column 3 as the statistics rows
                // above do.
                writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strProfile") + "\"");
                writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.P.ToString() + "\"");
                Y++;
                // With only temperature flagged, the rows work out as follows. Rows 1 to 5 are the
                // header, rows 6 to 8 the statistics and row 9 the profile name. Rows 10 to 16 are
                // these seven limit rows, row 17 is the next single-cell row, and any error table
                // starts at row 18.
                if (A.F.Temperature)
                {
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strAbsMax") + " T\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + TSLog21Data.UNIT.TEMPERATURE.GetValue(A.P.AbsoluteMax, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strTMax") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + TSLog21Data.UNIT.TEMPERATURE.GetValue(A.P.Max, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strAbsMin") + " T\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + TSLog21Data.UNIT.TEMPERATURE.GetValue(A.P.AbsoluteMin, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strTMin") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + TSLog21Data.UNIT.TEMPERATURE.GetValue(A.P.Min, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strActivationEnergy") + "\"");
                    // "##0.00" gives at least one integer digit and exactly two decimals; for
                    // example 83.146 is written as 83.15.
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.P.ActivationEnergy.ToString("##0.00", nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + "MKT" + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + TSLog21Data.UNIT.TEMPERATURE.GetValue(A.MKT, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strTemperature") + " " + locRM.GetString("strStatus") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.Status + "\"");
                    Y++;
                }
                if (A.F.Humidity)
                {
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strHMax") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + TSLog21Data.UNIT.HUMIDITY.GetValue(A.P.HMax, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strHMin") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + TSLog21Data.UNIT.HUMIDITY.GetValue(A.P.HMin, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strHumidity") + " " + locRM.GetString("strStatus") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + A.HStatus + "\"");
                    Y++;
                }
                if (A.F.DeltaPressure)
                {
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strPMax") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(A.P.PMax, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strPMin") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(A.P.PMin, nfi) + "\"");
                    Y++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strDeltaPressure") + " "  + locRM.GetString("strStatus") + "\"");
                    writer.WriteLine("C;Y" +  Y.ToString() + ";X2;K\"" + A.PStatus + "\"");
                    Y++;
                }

                writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("") + "\"");
                Y++;

                BindingList<TSLog21Data.ERROR> errors = data.Errors(A.F);
                // The header row is written whenever the list is non-empty, even if none of its
                // entries fall within the date range filtered below.
                if (errors.Count > 0)
                {
                    writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strDateTime") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + locRM.GetString("strDescription") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X3;K\"" + locRM.GetString("strFix") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X4;K\"" + locRM.GetString("") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X5;K\"" + locRM.GetString("strMode") + "\"");
                    writer.WriteLine("C;Y" + Y.ToString() + ";X6;K\"" + locRM.GetString("strClosed") + "\"");
                    Y++;
                    foreach (TSLog21Data.ERROR item in errors)
                    {
                        // The range is inclusive at both ends: errors at exactly A.Begin or A.End
                        // are kept.
                        if (item.When < A.Begin || item.When > A.End) continue;
                        writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + item.When.ToString() + "\"");
                        // Only the free-text fields go through SylkText; timestamps and localized
                        // labels are written as they are.
                        writer.WriteLine("C;Y" + Y.ToString() + ";X2;K\"" + SylkText(item.Description) + "\"");
                        writer.WriteLine("C;Y" + Y.ToString() + ";X3;K\"" + SylkText(item.Correction) + "\"");
                        writer.WriteLine("C;Y" + Y.ToString() + ";X4;K\"" + SylkText(item.Note) + "\"");
                        string value = string.Empty;
                        // A mode other than these three leaves column 5 as an empty text cell.
                        switch (item.Mode)
                        {
                            case TSLog21Data.ERROR.MODE.TEMPERATURE: 
                                value = locRM.GetString("strTemperature");
                                break;
                            case TSLog21Data.ERROR.MODE.HUMIDITY:
                                value = locRM.GetString("strHumidity");
                                break;
                            case TSLog21Data.ERROR.MODE.DELTA_PRESSURE:
                                value = locRM.GetString("strPressure");
                                break;
                        }
                        writer.WriteLine("C;Y" + Y.ToString() + ";X5;K\"" + value + "\"");
                        // An open one (Closed equals When) leaves the cell empty, as the list does.
                        writer.WriteLine("C;Y" + Y.ToString() + ";X6;K\"" + (item.Closed != item.When ? item.Closed.ToString() : "") + "\"");
                        Y++;
                    }
                }
                // Leaves one empty row between the preceding blocks and the data table.
                Y++;
                writer.WriteLine("C;Y" + Y.ToString() + ";X1;K\"" + locRM.GetString("strDateTime") + "\"");
                // Column 1 holds the timestamp. X counts the measured quantities written so far,
                // so X + 1 puts the first one in column 2; for example, with humidity only,
                // humidity goes in column 2.
                int X = 0;
                if (A.F.Temperature)
                {
                    X++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X" + (X + 1).ToString() + ";K\"" + locRM.GetString("strTemperature") + " " + TSLog21Data.UNIT.TEMPERATURE.Unit + "\"");
                }
                if (A.F.Humidity)
                {
                    X++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X" + (X + 1).ToString() + ";K\"" + locRM.GetString("strHumidity") + " " + TSLog21Data.UNIT.HUMIDITY.Unit + "\"");
                }
                if (A.F.DeltaPressure)
                {
                    X++;
                    writer.WriteLine("C;Y" + Y.ToString() + ";X" + (X + 1).ToString() + ";K\"" + locRM.GetString("strDeltaPressure") + " " + TSLog21Data.UNIT.DELTA_PRESSURE.Unit + "\"");
                }
                Y++;
                // Y stays fixed on the first data row, and i offsets each point below it, so the
                // point with index i is written on row Y + i.
                int i = 0;
                foreach (TSLog21Data.RECORDING Point in A.Points)
                {
                    writer.WriteLine("C;Y" + (i + Y).ToString() + ";X1;K\"" + Point.When.ToString() + "\"");
                    // Reset to 1 before each point, so each pre-increment below gives the same
                    // column that the header loop gave.
                    X = 1;
                    if (A.F.Temperature)
                    {
                        X++;
                        // Without quotes, the K value is a numeric cell that spreadsheets can
                        // calculate with. NaN has no numeric SYLK form, so it is written as the
                        // quoted text cell "NaN" instead.
                        if (!Double.IsNaN(Point.Temperature)) writer.WriteLine("C;Y" + (i + Y).ToString() + ";X" + X.ToString() + ";K" + TSLog21Data.UNIT.TEMPERATURE.GetValue(Point.Temperature, nfi));
                        else writer.WriteLine("C;Y" + (i + Y).ToString() + ";X" + X.ToString() + ";K\"" + "NaN" + "\"");
                    }
                    if (A.F.Humidity)
                    {
                        X++;
                        if (!Double.IsNaN(Point.Humidity)) writer.WriteLine("C;Y" + (i + Y).ToString() + ";X" + X.ToString() + ";K" + TSLog21Data.UNIT.HUMIDITY.GetValue(Point.Humidity, nfi));
                        else writer.WriteLine("C;Y" + (i + Y).ToString() + ";X" + X.ToString() + ";K\"" + "NaN" + "\"");
                    }
                    if (A.F.DeltaPressure)
                    {
                        X++;
                        if (!Double.IsNaN(Point.DeltaPressure)) writer.WriteLine("C;Y" + (i + Y).ToString() + ";X" + X.ToString() + ";K" + TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(Point.DeltaPressure, nfi));
                        else writer.WriteLine("C;Y" + (i + Y).ToString() + ";X" + X.ToString() + ";K\"" + "NaN" + "\"");
                    }
                    i++;
                }
                // The E record ends the SYLK file; it is reached only if every preceding write
                // succeeded.
                writer.WriteLine("E");
            }
            finally
            {
                // Closes the file even when a write throws. The exception is not caught here, so
                // it still reaches the caller of the click handler.
                if (writer != null) writer.Close();
            }
        }

        // Doubles semicolons and double quotes so free text stays inside one SYLK text cell.
        private static string SylkText(string s)
        {
            // A null field gives an empty text cell instead of an exception.
            if (s == null) return string.Empty;
            // Neither replacement produces the other's character, so the order does not matter;
            // for example a;"b becomes a;;""b.
            return s.Replace(";", ";;").Replace("\"", "\"\"");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table));
            this.bExport = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.lvData = new System.Windows.Forms.ListView();
            this.ch1 = new System.Windows.Forms.ColumnHeader();
            this.ch2 = new System.Windows.Forms.ColumnHeader();
            this.ch3 = new System.Windows.Forms.ColumnHeader();
            this.ch4 = new System.Windows.Forms.ColumnHeader();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // bExport
            // 
            resources.ApplyResources(this.bExport, "bExport");
            this.bExport.Name = "bExport";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bClose
            // 
            resources.ApplyResources(this.bClose, "bClose");
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bClose.Name = "bClose";
            this.bClose.UseVisualStyleBackColor = true;
            // 
            // lvData
            // 
            resources.ApplyResources(this.lvData, "lvData");
            this.lvData.BackColor = System.Drawing.Color.White;
            this.lvData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch1,
            this.ch2,
            this.ch3,
            this.ch4});
            this.lvData.FullRowSelect = true;
            this.lvData.GridLines = true;
            this.lvData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvData.HideSelection = false;
            this.lvData.Name = "lvData";
            this.lvData.ShowGroups = false;
            this.lvData.UseCompatibleStateImageBehavior = false;
            this.lvData.View = System.Windows.Forms.View.Details;
            // 
            // ch1
            // 
            resources.ApplyResources(this.ch1, "ch1");
            // 
            // ch2
            // 
            resources.ApplyResources(this.ch2, "ch2");
            // 
            // ch3
            // 
            resources.ApplyResources(this.ch3, "ch3");
            // 
            // ch4
            // 
            resources.ApplyResources(this.ch4, "ch4");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "SLK";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // Table
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lvData);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Name = "Table";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
