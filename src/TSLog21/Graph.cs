/*
 * Shows one analysis of logged data as a chart: temperature and differential pressure share the
 * primary Y axis, humidity uses the secondary one, and saved errors appear as marker points beside
 * the curves. The constructor fetches the designer-made series, then FillErrors places the error
 * markers, SetupGraph draws the curves, limit lines and axis ranges, SetupLegends builds one check
 * box per limit line, and SetTitle writes the visible time span. The Database, Analysis and
 * ResourceManager passed in are shared by every handler and must be set before any of them runs.
 * Double-clicking a curve adds an error and double-clicking an open error marker edits it; both
 * write to the database and then call FillErrors again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Resources;
using TSLog21Data;

namespace TSLog21
{
    public partial class Graph : Form
    {
        /// <summary>
        /// Source of the error list, the current user and the insert, update and trace calls.
        /// </summary>
        Database data;
        /// <summary>
        /// Analysis being shown; its Points, flags F, limits P and extremes feed every drawing
        /// method.
        /// </summary>
        Analysis A;
        /// <summary>
        /// Supplies every localized legend, axis and strip line text.
        /// </summary>
        ResourceManager locRM;

        /// <summary>
        /// Pairs a strip line with the collection it belongs to, so that a check box can take the
        /// line out of the chart and put the same object back later.
        /// </summary>
        class StripLineToggle
        {
            /// <summary>
            /// Collection the line is added to or removed from; SetupLegends passes the collection
            /// of AxisY or AxisY2.
            /// </summary>
            public StripLinesCollection SLC;
            /// <summary>
            /// The line itself; keeping this reference keeps the line alive while it is off the
            /// chart.
            /// </summary>
            public StripLine SL;

            public StripLineToggle(StripLinesCollection SLC, StripLine SL)
            {
                this.SLC = SLC;
                this.SL = SL;
            }

        }

        /// <summary>
        /// Shared by both constructors, so A starts null before any real analysis is assigned.
        /// </summary>
        private void Init()
        {
            A = null;
        }

        /// <summary>
        /// One check box per strip line, filled by SetupLegends in the same order as the strip
        /// lines.
        /// </summary>
        private List<CheckBox> stripLineCheckBoxes;
        /// <summary>
        /// Curves for temperature, differential pressure and humidity, fetched by name from the
        /// designer series in the full constructor.
        /// </summary>
        private Series sT, sP, sH;
        /// <summary>
        /// Error markers: the T, P and H pairs belong to one channel each, and every pair splits
        /// open errors (Closed equal to When) from closed ones.
        /// </summary>
        private Series sOpenT, sClosedT, sOpenP, sClosedP, sOpenH, sClosedH, sOpen, sClosed;
        /// <summary>
        /// Result of the last mouse-down hit test; MouseDown fires before DoubleClick, so the
        /// double-click handler reads the element that was pressed.
        /// </summary>
        private HitTestResult hit;

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls and sets A to null; the series fields, data and locRM stay
        /// null, so the drawing methods and handlers cannot run on a form made this way.
        /// </summary>
        public Graph()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Each series field must be fetched before FillErrors and SetupGraph, which write to them.
        /// SetupLegends must follow SetupGraph because it makes check boxes from the strip lines
        /// SetupGraph adds, and SetTitle comes last.
        /// </summary>
        public Graph(Database data, Analysis A, ResourceManager locRM)
        {
            InitializeComponent();
            Init();
            this.data = data;
            this.A = A;
            this.locRM = locRM;

            sT = cADGraph.Series["sT"];
            sT.LegendText = locRM.GetString("strTemperature");
            // The tooltip's decimal count follows the unit; with Decimals equal to 1 the pattern
            // becomes "#VALY{F1} #VALX{dd/MM/yy HH:mm}".
            sT.ToolTip = "#VALY{F" + UNIT.TEMPERATURE.Decimals.ToString() + "} #VALX{dd/MM/yy HH:mm}";
            sP = cADGraph.Series["sP"];
            sP.LegendText = locRM.GetString("strDeltaPressure");
            sP.ToolTip = "#VALY{F" + UNIT.DELTA_PRESSURE.Decimals.ToString() + "} #VALX{dd/MM/yy HH:mm}";
            sH = cADGraph.Series["sH"];
            sH.LegendText = locRM.GetString("strHumidity");
            // Humidity is drawn in dark gray, while the designer's magenta stays only on its
            // marker border.
            sH.Color = Color.DarkGray;
            sH.ToolTip = "#VALY{F" + UNIT.HUMIDITY.Decimals.ToString() + "} #VALX{dd/MM/yy HH:mm}";

            // Open markers are magenta with a red border and closed ones are black, while the
            // marker shape tells the channel apart: star for temperature, triangle for pressure,
            // diamond for humidity and square for the general series.
            sOpenT = cADGraph.Series["sOpenT"];
            sOpenT.LegendText = locRM.GetString("strOpenNCT");
            sOpenT.MarkerStyle = MarkerStyle.Star5;
            sOpenT.MarkerSize = 10;
            sOpenT.MarkerColor = Color.Magenta;
            sOpenT.MarkerBorderColor = Color.Red;
            sClosedT = cADGraph.Series["sClosedT"];
            sClosedT.LegendText = locRM.GetString("strClosedNCT");
            sClosedT.MarkerStyle = MarkerStyle.Star5;
            sClosedT.MarkerSize = 10;
            sClosedT.MarkerColor = Color.Black;
            sClosedT.MarkerBorderColor = Color.Black;
            sOpenP = cADGraph.Series["sOpenP"];
            sOpenP.LegendText = locRM.GetString("strOpenNCP");
            sOpenP.MarkerStyle = MarkerStyle.Triangle;
            sOpenP.MarkerSize = 10;
            sOpenP.MarkerColor = Color.Magenta;
            sOpenP.MarkerBorderColor = Color.Red;
            sClosedP = cADGraph.Series["sClosedP"];
            sClosedP.LegendText = locRM.GetString("strClosedNCP");
            sClosedP.MarkerStyle = MarkerStyle.Triangle;
            sClosedP.MarkerSize = 10;
            sClosedP.MarkerColor = Color.Black;
            sClosedP.MarkerBorderColor = Color.Black;
            sOpenH = cADGraph.Series["sOpenH"];
            sOpenH.LegendText = locRM.GetString("strOpenNCH");
            sOpenH.MarkerStyle = MarkerStyle.Diamond;
            sOpenH.MarkerSize = 10;
            sOpenH.MarkerColor = Color.Magenta;
            sOpenH.MarkerBorderColor = Color.Red;
            sClosedH = cADGraph.Series["sClosedH"];
            sClosedH.LegendText = locRM.GetString("strClosedNCH");
            sClosedH.MarkerStyle = MarkerStyle.Diamond;
            sClosedH.MarkerSize = 10;
            sClosedH.MarkerColor = Color.Black;
            sClosedH.MarkerBorderColor = Color.Black;
            sOpen = cADGraph.Series["sOpen"];
            sOpen.LegendText = locRM.GetString("strOpenNC");
            sOpen.MarkerStyle = MarkerStyle.Square;
            sOpen.MarkerSize = 10;
            sOpen.MarkerColor = Color.Magenta;
            sOpen.MarkerBorderColor = Color.Red;
            sClosed = cADGraph.Series["sClosed"];
            sClosed.LegendText = locRM.GetString("strClosedNC");
            sClosed.MarkerStyle = MarkerStyle.Square;
            sClosed.MarkerSize = 10;
            sClosed.MarkerColor = Color.Black;
            sClosed.MarkerBorderColor = Color.Black;

            // The order of these four calls matters; see the constructor comment.
            FillErrors();
            SetupGraph();
            SetupLegends();
            SetTitle();
        }

        /// <summary>
        /// Click handler of every strip line check box: checking puts the line back into its axis
        /// collection and unchecking removes it. Senders whose Tag is not a StripLineToggle are
        /// ignored.
        /// </summary>
        private void SL_Click(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Tag is StripLineToggle)
            {
                if (((CheckBox)sender).Checked)
                {
                    ((StripLineToggle)((CheckBox)sender).Tag).SLC.Add(((StripLineToggle)((CheckBox)sender).Tag).SL);
                }
                else
                {
                    ((StripLineToggle)((CheckBox)sender).Tag).SLC.Remove(((StripLineToggle)((CheckBox)sender).Tag).SL);
                }
                // Redraws the chart so that the added or removed line shows at once.
                cADGraph.Invalidate();
            }
        }

        /// <summary>
        /// Replaces the chart title with the time span in view. It writes no title when the
        /// analysis has no points. When X is not zoomed, the span runs from the first to the last
        /// entry of A.Points.
        /// </summary>
        private void SetTitle()
        {
            cADGraph.Titles.Clear();
            if (A.Points.Count == 0) return;
            DateTime from;
            DateTime to;
            if (cADGraph.ChartAreas["Default"].AxisX.ScaleView.IsZoomed == false)
            {
                from = A.Points[0].When;
                to = A.Points[A.Points.Count - 1].When;
            }
            else
            {
                // While zoomed, Position and Size are OLE Automation dates because the X values
                // were added with ToOADate, so they count in days. For example, a Size of 0.25
                // gives a span of six hours.
                from = DateTime.FromOADate(cADGraph.ChartAreas["Default"].AxisX.ScaleView.Position);
                to = DateTime.FromOADate(cADGraph.ChartAreas["Default"].AxisX.ScaleView.Position +
                                         cADGraph.ChartAreas["Default"].AxisX.ScaleView.Size);
            }
            cADGraph.Titles.Add(new Title(from.ToShortDateString() + " " + from.ToShortTimeString() + " - " +
                                          to.ToShortDateString() + " " + to.ToShortTimeString()));
        }

        /// <summary>
        /// Adds one checked check box for each strip line now on AxisY and then AxisY2, labelled
        /// with the line's ToolTip. The lines come from SetupGraph, so this must run after it.
        /// </summary>
        private void SetupLegends()
        {
            stripLineCheckBoxes = new List<CheckBox>();
            CheckBox CB;
            foreach (StripLine SL in cADGraph.ChartAreas["Default"].AxisY.StripLines)
            {
                CB = new CheckBox();
                CB.Text = SL.ToolTip;
                CB.AutoSize = true;
                CB.Checked = true;
                // The Tag keeps the line and its owning collection for SL_Click; a line removed
                // from the chart can only be restored through this reference.
                CB.Tag = new StripLineToggle(cADGraph.ChartAreas["Default"].AxisY.StripLines, SL);
                CB.Click += new EventHandler(SL_Click);
                flpStripLines.Controls.Add(CB);
                stripLineCheckBoxes.Add(CB);
            }
            foreach (StripLine SL in cADGraph.ChartAreas["Default"].AxisY2.StripLines)
            {
                CB = new CheckBox();
                CB.Text = SL.ToolTip;
                CB.AutoSize = true;
                CB.Checked = true;
                CB.Tag = new StripLineToggle(cADGraph.ChartAreas["Default"].AxisY2.StripLines, SL);
                CB.Click += new EventHandler(SL_Click);
                flpStripLines.Controls.Add(CB);
                stripLineCheckBoxes.Add(CB);
            }
        }

        /// <summary>
        /// Returns a new, separate Chart that the caller owns. It is a copy of this one made by
        /// saving every serializable part to memory and loading it back. The title, border skin and
        /// background are then removed, and every marker is shrunk to size 1 for printing; the
        /// on-screen chart is left unchanged.
        /// </summary>
        public Chart CreatePrinterFriendlyChart()
        {
            MemoryStream MS = new MemoryStream();
            cADGraph.Serializer.Content = SerializationContents.All;
            cADGraph.Serializer.Save(MS);
            Chart chart = new Chart();
            // The stream must be rewound after Save, or Load would start reading at its end.
            MS.Seek(0, SeekOrigin.Begin);
            chart.Serializer.Load(MS);
            MS.Close();

            chart.Titles.Clear();
            chart.BorderSkin.SkinStyle = BorderSkinStyle.None;
            chart.BackColor = Color.Transparent;
            chart.BackGradientStyle = GradientStyle.None;
            foreach (Series serie in chart.Series)
            {
                serie.MarkerSize = 1;
            }
            return chart;
        }

        /// <summary>
        /// Rebuilds the curves, limit lines and axis ranges from A. The first block serves the
        /// primary axis, shared by temperature and pressure, and the second serves the humidity
        /// axis. A channel is drawn only when it has points and its flag in A.F is set; otherwise
        /// its axis or series is turned off.
        /// </summary>
        private void SetupGraph()
        {
            // Removes old lines and points first so that running again does not draw them twice.
            cADGraph.ChartAreas["Default"].AxisY.StripLines.Clear();
            sT.Points.Clear();
            sP.Points.Clear();
            StripLine line;
            // The primary axis part runs only when pressure or temperature has at least one point.
            if (A.ChannelPointCount[RECORDING.CHANNEL_DELTAPRESSURE] > 0 ||
                A.ChannelPointCount[RECORDING.CHANNEL_TEMPERATURE] > 0)
            {
                if (A.F.DeltaPressure)
                {
                    // Both the pressure and the temperature blocks write the format, title and
                    // range of the same axis. When both flags are set, the temperature values win
                    // because they are written later.
                    cADGraph.ChartAreas["Default"].AxisY.LabelStyle.Format = "{" + UNIT.DELTA_PRESSURE.Format +
                                                                             "}";
                    cADGraph.ChartAreas["Default"].AxisY.Title = locRM.GetString("strDeltaPressure") + " " +
                                                                 UNIT.DELTA_PRESSURE.Unit;
                    // Interval and StripWidth of 0 make the strip a single horizontal line at
                    // IntervalOffset, drawn with BorderColor. The same pattern builds every limit
                    // line below, and each line also gets a matching custom legend item.
                    line = new StripLine();
                    line.Interval = 0;
                    line.StripWidth = 0;
                    line.IntervalOffset = A.P.PMin;
                    line.ToolTip = locRM.GetString("strMin") + " " + UNIT.DELTA_PRESSURE.Unit;
                    line.BackColor = Color.Black;
                    line.BorderColor = Color.Blue;
                    line.BorderWidth = 2;
                    cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(line);
                    cADGraph.Legends["Default"].CustomItems.Add(line.BorderColor,
                                                                locRM.GetString("strMin") + " " +
                                                                UNIT.DELTA_PRESSURE.Unit);
                    line = new StripLine();
                    line.Interval = 0;
                    line.StripWidth = 0;
                    line.IntervalOffset = A.P.PMax;
                    line.ToolTip = locRM.GetString("strMax") + " " + UNIT.DELTA_PRESSURE.Unit;
                    line.BackColor = Color.Black;
                    line.BorderColor = Color.Red;
                    line.BorderWidth = 2;
                    cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(line);
                    cADGraph.Legends["Default"].CustomItems.Add(line.BorderColor,
                                                                locRM.GetString("strMax") + " " +
                                                                UNIT.DELTA_PRESSURE.Unit);
                    // The range covers both the measured extremes and the limits, padded by a
                    // fifteenth of the span at each end. For example, data from 2 to 8 with limits
                    // 0 and 10 gives 0 to 10, a delta of 10 and an axis from about -0.67 to 10.67.
                    // A NaN or flat extreme falls back to a fixed range of -50 to 50.
                    if (!(double.IsNaN(A.PMax.DeltaPressure) || double.IsNaN(A.PMin.DeltaPressure) ||
                          A.PMax.DeltaPressure == A.PMin.DeltaPressure || A.P == null))
                    {
                        double max = A.PMax.DeltaPressure;
                        double min = A.PMin.DeltaPressure;
                        if (A.P.PMax > max) max = A.P.PMax;
                        if (A.P.PMin < min) min = A.P.PMin;
                        double delta = max - min;
                        max = max + delta / 15;
                        min = min - delta / 15;
                        cADGraph.ChartAreas["Default"].AxisY.Minimum = min;
                        cADGraph.ChartAreas["Default"].AxisY.Maximum = max;
                    }
                    else
                    {
                        cADGraph.ChartAreas["Default"].AxisY.Minimum = -50;
                        cADGraph.ChartAreas["Default"].AxisY.Maximum = 50;
                    }
                    // NaN readings are skipped, so gaps in a channel add no points.
                    foreach (RECORDING record in A.Points)
                        if (!double.IsNaN(record.DeltaPressure))
                            sP.Points.AddXY(record.When.ToOADate(), record.DeltaPressure);
                }
                if (A.F.Temperature)
                {
                    cADGraph.ChartAreas["Default"].AxisY.LabelStyle.Format = "{" + UNIT.TEMPERATURE.Format +
                                                                             "}";
                    cADGraph.ChartAreas["Default"].AxisY.Title = locRM.GetString("strTemperature") + " " +
                                                                 UNIT.TEMPERATURE.Unit;

                    // Temperature has four limit lines: the absolute limits are drawn 2 pixels
                    // wide and the normal limits 1 pixel wide, blue for lower and red for upper.
                    line = new StripLine();
                    line.Interval = 0;
                    line.StripWidth = 0;
                    line.IntervalOffset = A.P.AbsoluteMin;
                    line.ToolTip = locRM.GetString("strAbsMin") + " " + UNIT.TEMPERATURE.Unit;
                    line.BackColor = Color.Black;
                    line.BorderColor = Color.Blue;
                    line.BorderWidth = 2;
                    cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(line);
                    cADGraph.Legends["Default"].CustomItems.Add(line.BorderColor,
                                                                locRM.GetString("strAbsMin") + " " +
                                                                UNIT.TEMPERATURE.Unit);

                    line = new StripLine();
                    line.Interval = 0;
                    line.StripWidth = 0;
                    line.IntervalOffset = A.P.Min;
                    line.ToolTip = locRM.GetString("strMin") + " " + UNIT.TEMPERATURE.Unit;
                    line.BackColor = Color.Black;
                    line.BorderColor = Color.Blue;
                    line.BorderWidth = 1;
                    cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(line);
                    cADGraph.Legends["Default"].CustomItems.Add(line.BorderColor,
                                                                locRM.GetString("strMin") + " " +
                                                                UNIT.TEMPERATURE.Unit);

                    line = new StripLine();
                    line.Interval = 0;
                    line.StripWidth = 0;
                    line.IntervalOffset = A.P.Max;
                    line.ToolTip = locRM.GetString("strMax") + " " + UNIT.TEMPERATURE.Unit;
                    line.BackColor = Color.Black;
                    line.BorderColor = Color.Red;
                    line.BorderWidth = 1;
                    cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(line);
                    cADGraph.Legends["Default"].CustomItems.Add(line.BorderColor,
                                                                locRM.GetString("strMax") + " " +
                                                                UNIT.TEMPERATURE.Unit);

                    line = new StripLine();
                    line.Interval = 0;
                    line.StripWidth = 0;
                    line.IntervalOffset = A.P.AbsoluteMax;
                    line.ToolTip = locRM.GetString("strAbsMax") + " " + UNIT.TEMPERATURE.Unit;
                    line.BackColor = Color.Black;
                    line.BorderColor = Color.Red;
                    line.BorderWidth = 2;
                    cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(line);
                    cADGraph.Legends["Default"].CustomItems.Add(line.BorderColor,
                                                                locRM.GetString("strAbsMax") + " " +
                                                                UNIT.TEMPERATURE.Unit);

                    // The MKT line is added only when A.MKT is a number. It is drawn in green and
                    // labelled "MKT" without a localized string.
                    if (!Double.IsNaN(A.MKT))
                    {
                        line = new StripLine();
                        line.Interval = 0;
                        line.StripWidth = 0;
                        line.IntervalOffset = A.MKT;
                        line.ToolTip = "MKT";
                        line.BackColor = Color.Black;
                        line.BorderColor = Color.Green;
                        line.BorderWidth = 1;
                        cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(line);
                        cADGraph.Legends["Default"].CustomItems.Add(line.BorderColor, "MKT");
                    }

                    // The padding is a tenth of the span here. For example, readings from 2 to 8
                    // with absolute limits 0 and 10 give 0 to 10 and an axis from -1 to 11.
                    // Otherwise the range falls back to -20 to 20.
                    if (!(double.IsNaN(A.Max.Temperature) || double.IsNaN(A.Min.Temperature) ||
                          A.Max.Temperature == A.Min.Temperature || A.P == null))
                    {
                        double max = A.Max.Temperature;
                        double min = A.Min.Temperature;
                        if (A.P.AbsoluteMax > max) max = A.P.AbsoluteMax;
                        if (A.P.AbsoluteMin < min) min = A.P.AbsoluteMin;
                        double delta = max - min;
                        max = max + delta / 10;
                        min = min - delta / 10;
                        cADGraph.ChartAreas["Default"].AxisY.Minimum = min;
                        cADGraph.ChartAreas["Default"].AxisY.Maximum = max;
                    }
                    else
                    {
                        cADGraph.ChartAreas["Default"].AxisY.Minimum = -20;
                        cADGraph.ChartAreas["Default"].AxisY.Maximum = 20;
                    }
                    foreach (RECORDING record in A.Points)
                        if (!double.IsNaN(record.Temperature))
                            sT.Points.AddXY(record.When.ToOADate(), record.Temperature);
                }
                // The axis is shown when either flag is set, and each channel's curve and its open
                // and closed markers follow that channel's flag.
                cADGraph.ChartAreas["Default"].AxisY.Enabled = (A.F.Temperature || A.F.DeltaPressure ? AxisEnabled.True : AxisEnabled.False);
                sT.Enabled = A.F.Temperature;
                sOpenT.Enabled = A.F.Temperature;
                sClosedT.Enabled = A.F.Temperature;
                sP.Enabled = A.F.DeltaPressure;
                sOpenP.Enabled = A.F.DeltaPressure;
                sClosedP.Enabled = A.F.DeltaPressure;
            }
            else
            {
                // With no pressure or temperature points, the axis, its title and all six related
                // series are hidden.
                cADGraph.ChartAreas["Default"].AxisY.Enabled = AxisEnabled.False;
                cADGraph.ChartAreas["Default"].AxisY.Title = string.Empty;
                sT.Enabled = false;
                sOpenT.Enabled = false;
                sClosedT.Enabled = false;
                sP.Enabled = false;
                sOpenP.Enabled = false;
                sClosedP.Enabled = false;
            }
            // The humidity part clears its own axis lines and curve. Unlike the primary axis, its
            // title and format are left as they were when the channel is off.
            cADGraph.ChartAreas["Default"].AxisY2.StripLines.Clear();
            sH.Points.Clear();
            if (A.ChannelPointCount[RECORDING.CHANNEL_HUMIDITY] > 0)
            {
                if (A.F.Humidity)
                {
                    line = new StripLine();
                    line.Interval = 0;
                    line.StripWidth = 0;
                    line.IntervalOffset = A.P.HMin;
                    line.ToolTip = locRM.GetString("strMin") + " " + UNIT.HUMIDITY.Unit;
                    line.BackColor = Color.Black;
                    line.BorderColor = Color.LightBlue;
                    line.BorderWidth = 2;
                    cADGraph.ChartAreas["Default"].AxisY2.StripLines.Add(line);
                    cADGraph.Legends["Default"].CustomItems.Add(line.BorderColor,
                                                                locRM.GetString("strMin") + " " +
                                                                UNIT.HUMIDITY.Unit);

                    cADGraph.ChartAreas["Default"].AxisY2.LabelStyle.Format = "{" + UNIT.HUMIDITY.Format +
                                                                              "}";
                    cADGraph.ChartAreas["Default"].AxisY2.Title = locRM.GetString("strHumidity") + " " +
                                                                  UNIT.HUMIDITY.Unit;

                    line = new StripLine();
                    line.Interval = 0;
                    line.StripWidth = 0;
                    line.IntervalOffset = A.P.HMax;
                    line.ToolTip = locRM.GetString("strMax") + " " + UNIT.HUMIDITY.Unit;
                    line.BackColor = Color.Black;
                    line.BorderColor = Color.Orange;
                    line.BorderWidth = 2;
                    cADGraph.ChartAreas["Default"].AxisY2.StripLines.Add(line);
                    cADGraph.Legends["Default"].CustomItems.Add(line.BorderColor,
                                                                locRM.GetString("strMax") + " " +
                                                                UNIT.HUMIDITY.Unit);

                    // The padding is a twentieth of the span, and the range is then clamped to 0
                    // to 100. For example, readings from 30 to 80 give 27.5 to 82.5, and 90 to 100
                    // gives 89.5 to 100.5, which is cut to 100. A NaN or flat extreme falls back
                    // to 0 to 100.
                    if (!(double.IsNaN(A.HMax.Humidity) || double.IsNaN(A.HMin.Humidity) ||
                          A.HMax.Humidity == A.HMin.Humidity || A.P == null))
                    {
                        double max = A.HMax.Humidity;
                        double min = A.HMin.Humidity;
                        if (A.P.HMax > max) max = A.P.HMax;
                        if (A.P.HMin < min) min = A.P.HMin;
                        double delta = max - min;
                        max = max + delta / 20;
                        min = min - delta / 20;
                        if (max > 100) max = 100;
                        if (min < 0) min = 0;
                        cADGraph.ChartAreas["Default"].AxisY2.Minimum = min;
                        cADGraph.ChartAreas["Default"].AxisY2.Maximum = max;
                    }
                    else
                    {
                        cADGraph.ChartAreas["Default"].AxisY2.Minimum = 0;
                        cADGraph.ChartAreas["Default"].AxisY2.Maximum = 100;
                    }
                    foreach (RECORDING record in A.Points)
                        if (!double.IsNaN(record.Humidity))
                            sH.Points.AddXY(record.When.ToOADate(), record.Humidity);
                }
                // The axis and the three humidity series follow the humidity flag only when the
                // channel has points; otherwise the else branch hides them.
                cADGraph.ChartAreas["Default"].AxisY2.Enabled = A.F.Humidity ? AxisEnabled.True : AxisEnabled.False;
                sH.Enabled = A.F.Humidity;
                sOpenH.Enabled = A.F.Humidity;
                sClosedH.Enabled = A.F.Humidity;
            }
            else
            {
                cADGraph.ChartAreas["Default"].AxisY2.Enabled = AxisEnabled.False;
                sH.Enabled = false;
                sOpenH.Enabled = false;
                sClosedH.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds every error marker series from data.Errors(A.F). Each error dated in [A.Begin,
        /// A.End) is placed at its own time, with the Y value of the reading nearest in time on its
        /// channel. Nothing is added when A or A.F is null, but the series are still cleared and
        /// the chart is redrawn.
        /// </summary>
        private void FillErrors()
        {
            sOpenT.Points.Clear();
            sClosedT.Points.Clear();
            sOpenP.Points.Clear();
            sClosedP.Points.Clear();
            sOpenH.Points.Clear();
            sClosedH.Points.Clear();
            sOpen.Points.Clear();
            sClosed.Points.Clear();
            if ((A != null) && (A.F != null))
            {
                BindingList<ERROR> errors = data.Errors(A.F);
                foreach (ERROR error in errors)
                {
                    // A.Begin is included and A.End is not, so an error stamped exactly at End is
                    // not drawn.
                    if ((error.When >= A.Begin) && (error.When < A.End))
                    {
                        RECORDING R = null;
                        // Searches for the record closest to the error in absolute seconds,
                        // skipping records whose value on the error's channel is NaN. The strict
                        // comparison keeps the earlier record when two are equally close. For
                        // modes outside the three cases, ch stays NaN, so no record is picked.
                        double delta = double.MaxValue;
                        foreach (RECORDING record in A.Points)
                        {
                            double ch = double.NaN;
                            switch (error.Mode)
                            {
                                case ERROR.MODE.TEMPERATURE:
                                    ch = record.Temperature;
                                    break;
                                case ERROR.MODE.HUMIDITY:
                                    ch = record.Humidity;
                                    break;
                                case ERROR.MODE.DELTAPRESSURE:
                                    ch = record.DeltaPressure;
                                    break;
                            }
                            if ((Math.Abs((error.When - record.When).TotalSeconds) < delta) && !double.IsNaN(ch))
                            {
                                R = record;
                                delta = Math.Abs((error.When - record.When).TotalSeconds);
                            }
                        }
                        // When no record qualifies, the error gets no marker.
                        if (R != null)
                        {
                            Series s = null;
                            switch (error.Mode)
                            {
                                case ERROR.MODE.TEMPERATURE:
                                    // An error whose Closed time equals its When time counts as
                                    // open and goes to the open series; any other value puts it on
                                    // the closed series.
                                    s = error.Closed == error.When ? sOpenT : sClosedT;
                                    s.Points.AddXY(error.When.ToOADate(), R.Temperature);
                                    break;
                                case ERROR.MODE.HUMIDITY:
                                    s = error.Closed == error.When ? sOpenH : sClosedH;
                                    s.Points.AddXY(error.When.ToOADate(), R.Humidity);
                                    break;
                                case ERROR.MODE.DELTAPRESSURE:
                                    s = error.Closed == error.When ? sOpenP : sClosedP;
                                    s.Points.AddXY(error.When.ToOADate(), R.DeltaPressure);
                                    break;
                                default:
                                    s = error.Closed == error.When ? sOpen : sClosed;
                                    s.Points.AddXY(error.When.ToOADate(), R.What[RECORDING.CHANNEL_TEMPERATURE]);
                                    break;
                            }

                            // The point just added keeps its ERROR in Tag, which the double-click
                            // handler reads back to edit it.
                            if (s != null)
                                s.Points[s.Points.Count - 1].Tag = error;
                        }
                    }
                }
            }
            cADGraph.Invalidate();
        }

        /// <summary>
        /// Saves the hit test result for cADGraph_DoubleClick, which has no mouse position of its
        /// own.
        /// </summary>
        private void cADGraph_MouseDown(object sender, MouseEventArgs e)
        {
            hit = cADGraph.HitTest(e.X, e.Y);
        }

        /// <summary>
        /// Users at level YOURSELF or GROUP cannot add or edit errors here. Double-clicking a curve
        /// creates a new error, and double-clicking an open error marker edits that error. Closed
        /// markers and other elements are ignored.
        /// </summary>
        private void cADGraph_DoubleClick(object sender, EventArgs e)
        {
            if ((data.user.Level == USER.LEVEL.YOURSELF) || (data.user.Level == USER.LEVEL.GROUP)) return;
            if ((hit.ChartElementType == ChartElementType.DataPoint) && (hit.Series != null))
            {
                if ((hit.Series == sT) || (hit.Series == sP) || (hit.Series == sH))
                {
                    try
                    {
                        // The new error takes its time from the X cursor, which has an interval of
                        // 0 and so is not snapped to a data point. Closed is set equal to When, so
                        // the error starts out open.
                        ERROR error = new ERROR();
                        error.FId = A.F.Id;
                        error.When = DateTime.FromOADate(cADGraph.ChartAreas["Default"].CursorX.Position);
                        error.Closed = error.When;
                        if (hit.Series == sT) error.Mode = ERROR.MODE.TEMPERATURE;
                        if (hit.Series == sP) error.Mode = ERROR.MODE.DELTAPRESSURE;
                        if (hit.Series == sH) error.Mode = ERROR.MODE.HUMIDITY;
                        Error DLG = new Error(locRM, error, A.F);
                        if (DLG.ShowDialog() == DialogResult.OK)
                        {
                            // The error is inserted and traced only when the dialog returns OK,
                            // and the markers are then rebuilt so the new one shows.
                            data.Insert(error);
                            data.AddTrace(TRACE.ACTION.ADD_ERROR, "Added error:", error.Description,
                                          error.Correction);
                            FillErrors();
                        }
                    }
                    catch (Exception E)
                    {
                        // A failure while building, showing or saving the error is reported in a
                        // message box, and the chart stays as it was.
                        System.Console.WriteLine(E.Message);
                        MessageBox.Show(E.Message);
                    }
                }
                else
                {
                    if ((hit.Series == sOpenT) || (hit.Series == sOpenP) || (hit.Series == sOpenH))
                    {
                        // The index check and the type check on Tag protect against points that
                        // carry no ERROR; FillErrors sets the Tag on every marker it adds.
                        if ((hit.PointIndex >= 0) && (hit.PointIndex < hit.Series.Points.Count) &&
                            (hit.Series.Points[hit.PointIndex].Tag != null) &&
                            (hit.Series.Points[hit.PointIndex].Tag is ERROR))
                        {
                            ERROR ERROR = (ERROR) hit.Series.Points[hit.PointIndex].Tag;
                            // The mode, the open state, the description, the correction and the
                            // note are saved before the dialog, which edits ERROR in place, so the
                            // code can tell afterwards whether anything worth saving changed.
                            ERROR.MODE M = ERROR.Mode;
                            bool R = (ERROR.When == ERROR.Closed);
                            string D = ERROR.Description;
                            string C = ERROR.Correction;
                            string N = ERROR.Note;
                            Error DLG = new Error(locRM, ERROR, A.F);
                            if (DLG.ShowDialog() == DialogResult.OK)
                            {
                                // A change of mode, open/closed state, description, correction or
                                // note is written and traced.
                                if ((ERROR.Mode != M) || (R != (ERROR.When == ERROR.Closed)) ||
                                    !Equals(ERROR.Description, D) || !Equals(ERROR.Correction, C) ||
                                    !Equals(ERROR.Note, N))
                                {
                                    // The update and trace run only after an actual change;
                                    // FillErrors then redraws the marker, which moves to a closed
                                    // series if the error was closed.
                                    data.Update(ERROR);
                                    data.AddTrace(TRACE.ACTION.CHANGE_ERROR, "Error " + ERROR.Description + " changed.",
                                                  ERROR.Correction, "");
                                    FillErrors();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ZoomReset(0) undoes every zoom level on X and on the primary Y axis; AxisY2 is not
        /// reset. SetTitle is called directly so that the title shows the full span again.
        /// </summary>
        private void bUnZoom_Click(object sender, EventArgs e)
        {
            cADGraph.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);
            cADGraph.ChartAreas["Default"].AxisY.ScaleView.ZoomReset(0);
            SetTitle();
        }

        /// <summary>
        /// Only X view changes affect the time span in the title.
        /// </summary>
        private void cADGraph_AxisViewChanged(object sender, ViewEventArgs e)
        {
            if (e.Axis.AxisName == AxisName.X) SetTitle();
        }

        /// <summary>
        /// Sets a data point's tooltip text for the open marker series only. It reloads the errors,
        /// applies the same date, mode and open filters, and uses the description of the error
        /// whose position in that filtered list equals the point index. If none is found, the text
        /// is empty, and other elements keep their default text.
        /// </summary>
        private void cADGraph_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            switch (e.HitTestResult.ChartElementType)
            {
                case ChartElementType.DataPoint:
                    if (e.HitTestResult.Series == sOpenP)
                    {
                        String msg = "";
                        int c = 0;
                        BindingList<ERROR> errors = data.Errors(A.F);
                        foreach (ERROR error in errors)
                        {
                            if ((error.When >= A.Begin) && (error.When < A.End) &&
                                (error.Mode == ERROR.MODE.DELTAPRESSURE) && (error.Closed == error.When))
                            {
                                // Counting matches the point index only if every filtered error
                                // also received a marker in FillErrors, which adds them in the
                                // same order.
                                if (c == e.HitTestResult.PointIndex) msg = error.Description;
                                c++;
                            }
                        }
                        e.Text = msg; 
                    } 
                    else if (e.HitTestResult.Series == sOpenT)
                    {
                        String msg = "";
                        int c = 0;
                        BindingList<ERROR> errors = data.Errors(A.F);
                        foreach (ERROR error in errors)
                        {
                            if ((error.When >= A.Begin) && (error.When < A.End) &&
                                (error.Mode == ERROR.MODE.TEMPERATURE) && (error.Closed == error.When))
                            {
                                if (c == e.HitTestResult.PointIndex) msg = error.Description;
                                c++;
                            }
                        }
                        e.Text = msg; 
                    } 
                    else if (e.HitTestResult.Series == sOpenH)
                    {
                        String msg = "";
                        int c = 0;
                        BindingList<ERROR> errors = data.Errors(A.F);
                        foreach (ERROR error in errors)
                        {
                            if ((error.When >= A.Begin) && (error.When < A.End) &&
                                (error.Mode == ERROR.MODE.HUMIDITY) && (error.Closed == error.When))
                            {
                                if (c == e.HitTestResult.PointIndex) msg = error.Description;
                                c++;
                            }
                        }
                        e.Text = msg; 
                    } 
                    else if (e.HitTestResult.Series == sOpen)
                    {
                        // The general open series is matched against errors of mode NONE.
                        String msg = "";
                        int c = 0;
                        BindingList<ERROR> errors = data.Errors(A.F);
                        foreach (ERROR error in errors)
                        {
                            if ((error.When >= A.Begin) && (error.When < A.End) && (error.Mode == ERROR.MODE.NONE) &&
                                (error.Closed == error.When))
                            {
                                if (c == e.HitTestResult.PointIndex) msg = error.Description;
                                c++;
                            }
                        }
                        e.Text = msg; 
                    }
                    break;
            }
        }
    }
}
