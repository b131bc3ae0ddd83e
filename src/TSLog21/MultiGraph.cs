/*
 * Plots recorded temperature, humidity and differential pressure for all fridges of one branch
 * over a time range on a single chart, with one y axis per quantity and one line series per fridge
 * and quantity. The constructor stores the range and loads the fridge list. On Load, Setup
 * rebuilds the axes and series from the recordings, fits the axis ranges to the plotted values,
 * and wires up zoom, tooltips and clickable legend entries. The axis title strings that Setup
 * builds are shared state: UnitTitle and UnitAxis find an axis by its title. So the Limits button,
 * which draws threshold bands and mean kinetic temperature lines from a chosen profile, needs
 * Setup to have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.Charting;
using TSLog21Data;
using System.Drawing.Drawing2D;
using AlreDex;

namespace TSLog21
{
    public partial class MultiGraph : Form
    {
        /// <summary>
        /// Supplies the localized strings for axis titles. It is also passed on to the profile
        /// dialog.
        /// </summary>
        private System.Resources.ResourceManager locRM;
        private Database data;
        private BRANCH branch;
        private DateTime from;
        private DateTime to;
        private Boolean enableAdvancedCustomizations;
        /// <summary>
        /// Loaded once in the constructor and reused by Units, Setup and bLimits_Click, so fridges
        /// added to the database later are not picked up by an open form.
        /// </summary>
        private BindingList<FRIDGE> fridges;
        /// <summary>
        /// Set in Setup from localized text plus the unit symbol. These exact strings become the y
        /// axis titles, and UnitAxis matches on them, so both uses must keep the same text.
        /// </summary>
        String TemperatureTitle;
        String HumidityTitle;
        String DeltaPressureTitle;
        public MultiGraph(System.Resources.ResourceManager locRM, Database data, BRANCH branch,
            DateTime from, DateTime to, Boolean enableAdvancedCustomizations)
        {
            // Must run first so that radChartView1 and the buttons exist before any field or event
            // handler touches them.
            InitializeComponent();
            this.locRM = locRM;
            this.data = data;
            this.branch = branch;
            this.from = from;
            this.to = to;
            this.enableAdvancedCustomizations = enableAdvancedCustomizations;
            this.fridges = data.Fridges(branch, false);
        }

        /// <summary>
        /// Steps a timestamp across the form's range in increments of Rate, building one RECORDING
        /// per step for fridge F. It fills only the quantities listed in Units and inserts each
        /// record into Database straight away, so a zero or negative Rate would never end the loop.
        /// </summary>
        void RandomData(Database Database, FRIDGE F, DateTime From, DateTime To, TimeSpan Rate, UNIT[] Units)
        {
            // The seed is the current second (0 to 59), so at most sixty different noise sequences
            // can occur.
            Random Q = new Random(DateTime.Now.Second);
            for ( DateTime T=from; T < to; T = T.Add(Rate) )
            {
                RECORDING R = new RECORDING();
                R.When = T;
                R.FId = F.Id;
                foreach( UNIT U in Units )
                {
                    if ( U.Unit.Equals(UNIT.TEMPERATURE.Unit) )
                        R.Temperature = 25.0d + Math.Sin(Math.PI * Rate.TotalSeconds/24.0d/3600.0d)*5.0d + Q.NextDouble()*2.0d;
                    if (U.Unit.Equals(UNIT.HUMIDITY.Unit))
                        R.Humidity = 70.0d + Math.Cos(Math.PI * Rate.TotalSeconds / 24.0d / 3600.0d) * 20.0d + Q.NextDouble() * 2.0d;
                    if (U.Unit.Equals(UNIT.DELTA_PRESSURE.Unit))
                        R.DeltaPressure = 10.0d + Math.Sin(Math.PI * Rate.TotalSeconds / 24.0d / 3600.0d) * 20.0d + Q.NextDouble() * 2.0d;
                }
                Database.Insert(R);
            }
        }

        /// <summary>
        /// Collects each quantity that at least one fridge measures, so Setup creates one y axis
        /// per quantity rather than one per fridge. Duplicates are removed by UNIT's own equality,
        /// and a HashSet does not guarantee enumeration order, so axis order can vary.
        /// </summary>
        HashSet<UNIT> Units()
        {
            HashSet<UNIT> h = new HashSet<UNIT>();
            foreach (FRIDGE F in fridges)
            {
                if (F.Humidity && !h.Contains(UNIT.HUMIDITY)) h.Add(UNIT.HUMIDITY);
                if (F.Temperature && !h.Contains(UNIT.TEMPERATURE)) h.Add(UNIT.TEMPERATURE);
                if (F.DeltaPressure && !h.Contains(UNIT.DELTA_PRESSURE)) h.Add(UNIT.DELTA_PRESSURE);
            }
            return h;
        }

        /// <summary>
        /// Maps a unit to the axis title that Setup assigned, comparing by the Unit symbol string.
        /// Before Setup runs the title fields are null, and an unknown unit yields an empty string.
        /// </summary>
        string UnitTitle(UNIT U)
        {
            if (U.Unit.Equals(UNIT.TEMPERATURE.Unit)) return TemperatureTitle;
            else if (U.Unit.Equals(UNIT.HUMIDITY.Unit)) return HumidityTitle;
            else if (U.Unit.Equals(UNIT.DELTA_PRESSURE.Unit)) return DeltaPressureTitle;
            else return string.Empty;
        }

        /// <summary>
        /// Returns the first LinearAxis whose title equals the unit's title, or null when no fridge
        /// measures that quantity and so no such axis was created. bLimits_Click relies on this
        /// null to skip whole sections of annotations.
        /// </summary>
        LinearAxis UnitAxis(UNIT U)
        {
            String title = UnitTitle(U);
            foreach (Object a in radChartView1.Axes)
                if (a is LinearAxis && ((LinearAxis)a).Title.Equals(title)) return ((LinearAxis)a);
            return null;
        }

        /// <summary>
        /// Formats x axis labels. GetFormat returns this object for any requested type, and Format
        /// casts its argument to DateTime, so it only suits a date-time axis.
        /// </summary>
        public class DateTimeFormatProvider : IFormatProvider, ICustomFormatter
        {

            public object GetFormat(Type formatType)
            {
                return this;
            }

            public string Format(string format, object arg, IFormatProvider formatProvider)
            {
                DateTime dt = (DateTime)arg;
                // Only the hour is tested, so any label between 00:00 and 00:59 shows the full
                // date and time on two lines. For example, a tick at 00:30 prints the date plus
                // 00:30:00, while one at 04:00 prints just 04:00.
                if (dt.Hour == 0)
                {
                    return dt.ToString("dd/MM/yyyy\r\nHH:mm:ss");
                }
                else
                {
                    return dt.ToString("HH:mm");
                }
            }
        }

        private void radChartView1_MouseEnter(object sender, EventArgs e)
        {
            // Clears whatever chart element the behavior currently holds captured, each time the
            // pointer re-enters the chart.
            radChartView1.Behavior.ItemCapture = null;
        }

        /// <summary>
        /// Handles a click on a legend marker. It toggles its series' visibility, then dims the
        /// marker and its title to half opacity while the series is hidden and restores full
        /// opacity when it is shown again.
        /// </summary>
        private void MarkerElement_Click(object sender, EventArgs e)
        {
            LegendItemMarker itemMarker = sender as LegendItemMarker;
            LegendItemElement item = itemMarker.Parent as LegendItemElement;

            //resume plotting of data when clicked again
            item.LegendItem.Element.IsVisible = !item.LegendItem.Element.IsVisible;
            if (!item.LegendItem.Element.IsVisible)
            {
                LegendItemTitle itemTitle = item.TitleElement;
                itemMarker.Opacity = itemTitle.Opacity = 0.5;
            }
            else
            {
                LegendItemTitle itemTitle = item.TitleElement;
                itemMarker.Opacity = itemTitle.Opacity = 1;
            }
        }

        /// <summary>
        /// Same toggle as MarkerElement_Click, but reached from a click on the legend text, so the
        /// user can click either part of a legend item.
        /// </summary>
        private void TitleElement_Click(object sender, EventArgs e)
        {
            LegendItemTitle itemTitle = sender as LegendItemTitle;
            LegendItemElement item = itemTitle.Parent as LegendItemElement;

            //resume plotting of data when clicked again
            item.LegendItem.Element.IsVisible = !item.LegendItem.Element.IsVisible;
            if (!item.LegendItem.Element.IsVisible)
            {
                LegendItemMarker itemMarker = item.MarkerElement;
                itemMarker.Opacity = itemTitle.Opacity = 0.5;
            }
            else
            {
                LegendItemMarker itemMarker = item.MarkerElement;
                itemMarker.Opacity = itemTitle.Opacity = 1;
            }
        }


        /// <summary>
        /// Rebuilds the whole chart from the database. Layout, refresh and update are suspended so
        /// the many axis, series and point additions are drawn once. The finally block resumes them
        /// in reverse order and restores the cursor even if a query throws.
        /// </summary>
        private void Setup()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                radChartView1.SuspendLayout();
                radChartView1.SuspendRefresh();
                radChartView1.SuspendUpdate();


                DeltaPressureTitle = locRM.GetString("strDeltaPressure") + " " + UNIT.DELTA_PRESSURE.Unit;
                TemperatureTitle = locRM.GetString("strTemperature") + " " + UNIT.TEMPERATURE.Unit;
                HumidityTitle = locRM.GetString("strHumidity") + " " + UNIT.HUMIDITY.Unit;
                // The window caption and the chart title share one string: branch name, then the
                // start and end of the range.
                Text = radChartView1.Title = branch.Name + " " + from.ToString() + " " + to.ToString();
                radChartView1.ChartElement.TitleElement.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                radChartView1.ChartElement.TitleElement.Font = Font;
                radChartView1.ShowTitle = true;

                // clear series and axis
                radChartView1.Axes.Clear();
                // Removes the placeholder axes and the line series that the designer created, so
                // only the axes built below remain.
                radChartView1.Series.Clear();

                // x axis
                DateTimeContinuousAxis xAxis = new DateTimeContinuousAxis();
                // Chooses the tick spacing from the requested range. Over 10 days gives one tick
                // per day, up to 1 day gives one per hour, and anything in between gives every 4
                // hours. For example, a 3-day range gets 18 ticks.
                if ((to - from).TotalDays > 10.0d)
                {
                    xAxis.MajorStepUnit = TimeInterval.Day;
                    xAxis.MajorStep = 1;
                } else if ((to - from).TotalDays <= 1.0d)
                {
                    xAxis.MajorStepUnit = TimeInterval.Hour;
                    xAxis.MajorStep = 1;

                } else
                {
                    xAxis.MajorStepUnit = TimeInterval.Hour;
                    xAxis.MajorStep = 4;
                }
                xAxis.LabelFormatProvider = new DateTimeFormatProvider();

                // These are sentinels. They stay at MaxValue and MinValue only if no point is
                // plotted on any axis, and the x range code below checks for exactly that.
                DateTime earliest = DateTime.MaxValue;
                DateTime latest = DateTime.MinValue;

                // add y axis
                foreach (UNIT U in Units())
                {
                    // Each quantity gets its own secondary-type axis on the left. All series of
                    // that quantity share it, so fridges are compared on one scale.
                    LinearAxis yAxis = new LinearAxis();
                    yAxis.AxisType = AxisType.Second;
                    yAxis.HorizontalLocation = AxisHorizontalLocation.Left;
                    if (U.Unit.Equals(UNIT.DELTA_PRESSURE.Unit))
                    {
                        yAxis.Title = DeltaPressureTitle;
                        yAxis.LabelFormat = "{0:0.00}";
                    }
                    if (U.Unit.Equals(UNIT.TEMPERATURE.Unit))
                    {
                        yAxis.Title = TemperatureTitle;
                        yAxis.LabelFormat = "{0:0.00}";
                    }
                    if (U.Unit.Equals(UNIT.HUMIDITY.Unit)) {
                        yAxis.Title = HumidityTitle;
                        yAxis.LabelFormat = "{0:0.0}";
                    }

                    radChartView1.Axes.Add(yAxis);

                    // The min and max are tracked across all fridges for this quantity, so the
                    // axis spans every plotted series for that unit.
                    double yAxisMin = double.MaxValue;
                    double yAxisMax = double.MinValue;
                    foreach (FRIDGE F in fridges)
                    {
                        // Recordings are fetched again for every quantity, so a fridge that
                        // measures three quantities is queried three times.
                        BindingList<RECORDING> R = data.Recordings(F, from, to);

                        // add line series
                        LineSeries lineSeries = null;
                        // At most one of the three branches below matches, because U is a single
                        // unit. Fridges that do not measure it leave lineSeries null and add no
                        // series.
                        if (F.Temperature && U.Unit.Equals(UNIT.TEMPERATURE.Unit))
                        {
                            lineSeries = new LineSeries();
                            lineSeries.HorizontalAxis = xAxis;
                            lineSeries.VerticalAxis = yAxis;
                            lineSeries.Name = lineSeries.LegendTitle = F +" "+ U.Unit;
                            foreach (RECORDING X in R)
                            {
                                // double.Equals treats NaN as equal to NaN, unlike ==, so this
                                // really skips missing readings. Temperatures below -80 are also
                                // dropped and do not affect the axis range.
                                if (X.Temperature.Equals(double.NaN) || X.Temperature<-80.0d) continue;
                                if (yAxisMin > X.Temperature) yAxisMin = X.Temperature;
                                if (yAxisMax < X.Temperature) yAxisMax = X.Temperature;
                                lineSeries.DataPoints.Add(new CategoricalDataPoint(X.Temperature, X.When));
                                if (X.When < earliest) earliest = X.When;
                                if (X.When > latest) latest = X.When;
                            }
                        }
                        if (F.Humidity && U.Unit.Equals(UNIT.HUMIDITY.Unit))
                        {
                            lineSeries = new LineSeries();
                            lineSeries.HorizontalAxis = xAxis;
                            lineSeries.VerticalAxis = yAxis;
                            lineSeries.Name = lineSeries.LegendTitle = F + " " + U.Unit;
                            lineSeries.BorderDashStyle = DashStyle.Dash;
                            foreach (RECORDING X in R)
                            {
                                // Humidity readings outside 0 to 100 are dropped along with NaN,
                                // so they neither plot nor stretch the axis.
                                if (X.Humidity.Equals(double.NaN) || X.Humidity<0.0d || X.Humidity>100.0d) continue;
                                if (yAxisMin > X.Humidity) yAxisMin = X.Humidity;
                                if (yAxisMax < X.Humidity) yAxisMax = X.Humidity;
                                lineSeries.DataPoints.Add(new CategoricalDataPoint(X.Humidity, X.When));
                                if (X.When < earliest) earliest = X.When;
                                if (X.When > latest) latest = X.When;
                            }
                        }
                        if (F.DeltaPressure && U.Unit.Equals(UNIT.DELTA_PRESSURE.Unit))
                        {
                            lineSeries = new LineSeries();
                            lineSeries.HorizontalAxis = xAxis;
                            lineSeries.VerticalAxis = yAxis;
                            lineSeries.Name = lineSeries.LegendTitle = F + " " + U.Unit;
                            lineSeries.BorderDashStyle = DashStyle.Dot;
                            foreach (RECORDING X in R)
                            {
                                // Differential pressure is filtered only for NaN; any finite value
                                // is plotted.
                                if (X.DeltaPressure.Equals(double.NaN)) continue;
                                if (yAxisMin > X.DeltaPressure) yAxisMin = X.DeltaPressure;
                                if (yAxisMax < X.DeltaPressure) yAxisMax = X.DeltaPressure;
                                lineSeries.DataPoints.Add(new CategoricalDataPoint(X.DeltaPressure, X.When));
                                if (X.When < earliest) earliest = X.When;
                                if (X.When > latest) latest = X.When;
                            }
                        }
                        // A series is added even if every reading was filtered out, so it can
                        // appear in the legend with no points.
                        if ( lineSeries!=null )
                        {
                            lineSeries.PointSize = new System.Drawing.SizeF(5.0f, 5.0f);
                            radChartView1.Series.Add(lineSeries);
                        }
                    }
                    // The axis is pinned to the exact range of the plotted data only when at least
                    // one point was seen. Otherwise it keeps the chart's automatic range.
                    if (!yAxisMin.Equals(double.MaxValue)) yAxis.Minimum = yAxisMin;
                    if (!yAxisMax.Equals(double.MinValue)) yAxis.Maximum = yAxisMax;
                }
                if (earliest != DateTime.MaxValue && latest!=DateTime.MinValue)
                {
                    // For spans over 24 hours, the ends snap to whole days. For example, data from
                    // day 2 at 14:20 to day 4 at 09:10 gives a minimum of day 2 at 00:00 and a
                    // maximum of day 5 at 00:00. Shorter spans use the exact first and last
                    // timestamps.
                    if ((latest-earliest).TotalSeconds > 24.0d*60.0d*60.0d)
                    {
                        xAxis.Minimum = new DateTime(earliest.Year, earliest.Month, earliest.Day, 0, 0, 0);
                        latest = latest.AddDays(1);
                        xAxis.Maximum = new DateTime(latest.Year, latest.Month, latest.Day, 0, 0, 0);
                    } else
                    {
                        xAxis.Minimum = earliest;
                        xAxis.Maximum = latest;
                    }
                }

                //Add zoom controller
                ChartPanZoomController panZoomController = new ChartPanZoomController();
                // Pan and zoom are horizontal only, so zooming narrows the time window while the y
                // axes keep the ranges set above.
                panZoomController.PanZoomMode = ChartPanZoomMode.Horizontal;
                radChartView1.Controllers.Add(panZoomController);
                radChartView1.ShowPanZoom = true;

                ChartTooltipController tooltipController = new ChartTooltipController();
                radChartView1.Controllers.Add(tooltipController);
                radChartView1.ShowToolTip = true;

                // show legend
                radChartView1.ShowLegend = true;
                radChartView1.ChartElement.LegendPosition = LegendPosition.Top;
                radChartView1.ChartElement.LegendElement.StackElement.Orientation = Orientation.Horizontal;
                // Legend items are built from the series, so this must come after all series are
                // added. Each item's marker and title get the visibility toggle handlers.
                foreach (RadElement element in radChartView1.ChartElement.LegendElement.StackElement.Children)
                {
                    LegendItemElement item = (LegendItemElement)element;
                    item.MarkerElement.Click += MarkerElement_Click;
                    item.TitleElement.Click += TitleElement_Click;
                }

                radChartView1.MouseEnter += new EventHandler(this.radChartView1_MouseEnter);
            }
            finally
            {
                radChartView1.ResumeUpdate();
                radChartView1.ResumeRefresh();
                radChartView1.ResumeLayout();
                Cursor = Cursors.Default;
            }
        }

        void SetupArction()
        {
        }


        /// <summary>
        /// Setup runs on Load, after the constructor has filled the fields it reads. The axis
        /// titles that bLimits_Click looks up exist only from this point.
        /// </summary>
        private void MultiGraph_Load(object sender, EventArgs e)
        {
            Setup();
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            radChartView1.PrintPreview();
        }

        private void bUnZoom_Click(object sender, EventArgs e)
        {
            // A zoom factor of 1 and a pan offset of 0 return the view to the full ranges set in
            // Setup.
            radChartView1.Zoom(1.0d,1.0d);
            radChartView1.Pan(0.0d,0.0d);
        }

        /// <summary>
        /// Remembers the last chosen profile so the dialog can open with it preselected. Null means
        /// no limits are drawn.
        /// </summary>
        private PROFILE currentProfile = null;

        /// <summary>
        /// Shows the profile dialog. Cancelling leaves the current annotations untouched. Accepting
        /// removes every annotation and, unless the chosen profile is null, redraws limit bands for
        /// each quantity that has an axis. Limits set to NaN in the profile are skipped.
        /// </summary>
        private void bLimits_Click(object sender, EventArgs e)
        {
            SelectProfile S = new SelectProfile(locRM, data, fridges, currentProfile);
            if ( S.ShowDialog()!=DialogResult.OK ) return;
            currentProfile = S.Get();
            radChartView1.Annotations.Clear();
            if (currentProfile == null) return;

            /* Add absolute values */
            CartesianPlotBandAnnotation cpba = null;
            LinearAxis A = UnitAxis(UNIT.TEMPERATURE);
            if (A != null)
            {
                if (!currentProfile.AbsoluteMax.Equals(Double.NaN))
                {
                    cpba = new CartesianPlotBandAnnotation();
                    cpba.Axis = A;
                    cpba.To = currentProfile.AbsoluteMax;
                    // The upper band runs from the limit minus its hysteresis up to the limit. For
                    // example, AbsoluteMax 8 with MaxHyst 0.5 gives a band from 7.5 to 8. A NaN
                    // hysteresis gives a zero-height band drawn as a line at 8. Alpha 50 keeps the
                    // fill translucent over the data.
                    cpba.From = currentProfile.AbsoluteMax - (!currentProfile.MaxHyst.Equals(Double.NaN) ? currentProfile.MaxHyst : 0.0d);
                    cpba.BackColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Red);
                    cpba.BorderColor = System.Drawing.Color.Red;
                    cpba.BorderWidth = 1.0f;
                    cpba.Label = " " + UNIT.TEMPERATURE.GetValue(currentProfile.AbsoluteMax) + UNIT.TEMPERATURE.Unit;
                    radChartView1.Annotations.Add(cpba);
                    LinearAxis B = UnitAxis(UNIT.TEMPERATURE);
                    if (B != null)
                    {
                        // If the limit lies above the plotted maximum, the axis is raised past it
                        // by a tenth of its current span so the band is visible. For example, an
                        // axis from 2 to 6 with a limit of 8 becomes 2 to 8.4.
                        if (B.Maximum < currentProfile.AbsoluteMax) B.Maximum = currentProfile.AbsoluteMax + (B.Maximum - B.Minimum) / 10.0d;
                    }
                }
                if (!currentProfile.AbsoluteMin.Equals(Double.NaN))
                {
                    cpba = new CartesianPlotBandAnnotation();
                    cpba.Axis = A;
                    // The lower band mirrors the upper one: it starts at the limit and extends
                    // upward by the hysteresis.
                    cpba.To = currentProfile.AbsoluteMin + (!currentProfile.MinHyst.Equals(Double.NaN) ? currentProfile.MinHyst : 0.0d);
                    cpba.From = currentProfile.AbsoluteMin;
                    cpba.BackColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Blue);
                    cpba.BorderColor = System.Drawing.Color.Blue;
                    cpba.BorderWidth = 1.0f;
                    cpba.Label = " " + UNIT.TEMPERATURE.GetValue(currentProfile.AbsoluteMin) + UNIT.TEMPERATURE.Unit;
                    radChartView1.Annotations.Add(cpba);

                    LinearAxis B = UnitAxis(UNIT.TEMPERATURE);
                    if (B != null)
                    {
                        // Lowers the axis below the minimum limit by a tenth of the span,
                        // mirroring the widening done for the maximum.
                        if (B.Minimum > currentProfile.AbsoluteMin) B.Minimum = currentProfile.AbsoluteMin - (B.Maximum - B.Minimum) / 10.0d;
                    }
                }
                if (!currentProfile.ActivationEnergy.Equals(Double.NaN))
                {
                    // The profile's activation energy is multiplied by 1000 before it is passed to
                    // MKTC. One value is then computed from each temperature fridge's recordings
                    // over the form's range.
                    MKTC mkt = new MKTC(currentProfile.ActivationEnergy * 1000.0d);
                    Double mktmax = Double.MinValue;
                    Double mktmin = Double.MaxValue;
                    Double mktsum = 0.0d;
                    UInt32 mktc = 0;
                    FRIDGE mktF = null;
                    FRIDGE mktFn = null;

                    foreach (FRIDGE F in fridges)
                    {
                        if (F.Temperature)
                        {
                            BindingList<RECORDING> R = data.Recordings(F, from, to);
                            // Fridges with a null or empty recording list are skipped and not
                            // counted, so they affect neither the extremes nor the average.
                            if (R!=null && R.Count>0)
                            {
                                double mktv = mkt.Calculate(R);
                                // Strict comparisons keep the first fridge that reaches an extreme
                                // when two values tie. Those fridges name the max and min lines.
                                if (mktv > mktmax) { mktmax = mktv; mktF = F; }
                                if (mktv < mktmin) { mktmin = mktv; mktFn = F; }
                                mktsum += mktv;
                                mktc++;
                            }
                        }
                    }
                    // With several values, three zero-height bands mark the highest, lowest and
                    // average value. For example, values 20, 22 and 24 give lines at 24, 20 and
                    // 22. With exactly one value a single line is drawn, and with none nothing is
                    // added.
                    if (mktc > 1)
                    {
                        cpba = new CartesianPlotBandAnnotation();
                        cpba.Axis = A;
                        cpba.To = mktmax;
                        cpba.From = mktmax;
                        cpba.BackColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Blue);
                        cpba.BorderColor = System.Drawing.Color.LightGreen;
                        cpba.BorderWidth = 1.0f;
                        cpba.Label = " Max MKT " + mktF.Name + " "+ UNIT.TEMPERATURE.GetValue(mktmax) + UNIT.TEMPERATURE.Unit;
                        radChartView1.Annotations.Add(cpba);

                        cpba = new CartesianPlotBandAnnotation();
                        cpba.Axis = A;
                        cpba.To = mktmin;
                        cpba.From = mktmin;
                        cpba.BackColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Blue);
                        cpba.BorderColor = System.Drawing.Color.DarkGreen;
                        cpba.BorderWidth = 1.0f;
                        cpba.Label = " Min MKT " + mktFn.Name + " "+ UNIT.TEMPERATURE.GetValue(mktmin) + UNIT.TEMPERATURE.Unit;
                        radChartView1.Annotations.Add(cpba);

                        cpba = new CartesianPlotBandAnnotation();
                        cpba.Axis = A;
                        cpba.To = mktsum/mktc;
                        cpba.From = mktsum / mktc;
                        cpba.BackColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Blue);
                        cpba.BorderColor = System.Drawing.Color.Green;
                        cpba.BorderWidth = 1.0f;
                        cpba.Label = " Avg MKT " + UNIT.TEMPERATURE.GetValue(mktsum / mktc) + UNIT.TEMPERATURE.Unit;
                        radChartView1.Annotations.Add(cpba);
                    } else if (mktc == 1)
                    {
                        cpba = new CartesianPlotBandAnnotation();
                        cpba.Axis = A;
                        cpba.To = mktmin;
                        cpba.From = mktmin;
                        cpba.BackColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Blue);
                        cpba.BorderColor = System.Drawing.Color.Green;
                        cpba.BorderWidth = 1.0f;
                        cpba.Label = " MKT " + UNIT.TEMPERATURE.GetValue(mktmin) + UNIT.TEMPERATURE.Unit;
                        radChartView1.Annotations.Add(cpba);
                    }
                }
            }

            // Humidity limits use the same band arithmetic as temperature but never widen the
            // axis. The dashed border matches the dashed humidity series.
            A = UnitAxis(UNIT.HUMIDITY);
            if (A != null)
            {
                if (!currentProfile.HMax.Equals(Double.NaN))
                {
                    cpba = new CartesianPlotBandAnnotation();
                    cpba.Axis = A;
                    cpba.To = currentProfile.HMax;
                    cpba.From = currentProfile.HMax - (!currentProfile.HMaxHyst.Equals(Double.NaN) ? currentProfile.HMaxHyst : 0.0d);
                    cpba.BorderDashStyle = DashStyle.Dash;
                    cpba.BackColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Red);
                    cpba.BorderColor = System.Drawing.Color.Red;
                    cpba.BorderWidth = 1.0f;
                    cpba.Label = " " + UNIT.HUMIDITY.GetValue(currentProfile.HMax) + UNIT.HUMIDITY.Unit;
                    radChartView1.Annotations.Add(cpba);
                }
                if (!currentProfile.HMin.Equals(Double.NaN))
                {
                    cpba = new CartesianPlotBandAnnotation();
                    cpba.Axis = A;
                    cpba.To = currentProfile.HMin + (!currentProfile.HMinHyst.Equals(Double.NaN) ? currentProfile.HMinHyst : 0.0d);
                    cpba.From = currentProfile.HMin;
                    cpba.BorderDashStyle = DashStyle.Dash;
                    cpba.BackColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Blue);
                    cpba.BorderColor = System.Drawing.Color.Blue;
                    cpba.BorderWidth = 1.0f;
                    cpba.Label = " " + UNIT.HUMIDITY.GetValue(currentProfile.HMin) + UNIT.HUMIDITY.Unit;
                    radChartView1.Annotations.Add(cpba);
                }
            }

            // Differential pressure limits follow the same pattern with a dotted border, matching
            // the dotted pressure series, and also leave the axis range unchanged.
            A = UnitAxis(UNIT.DELTA_PRESSURE);
            if (A != null)
            {
                if (!currentProfile.PMax.Equals(Double.NaN))
                {
                    cpba = new CartesianPlotBandAnnotation();
                    cpba.Axis = A;
                    cpba.To = currentProfile.PMax;
                    cpba.From = currentProfile.PMax - (!currentProfile.PMaxHyst.Equals(Double.NaN) ? currentProfile.PMaxHyst : 0.0d);
                    cpba.BorderDashStyle = DashStyle.Dot;
                    cpba.BackColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Red);
                    cpba.BorderColor = System.Drawing.Color.Red;
                    cpba.BorderWidth = 1.0f;
                    cpba.Label = " " + UNIT.DELTA_PRESSURE.GetValue(currentProfile.PMax) + UNIT.DELTA_PRESSURE.Unit;
                    radChartView1.Annotations.Add(cpba);
                }
                if ( !currentProfile.PMin.Equals(Double.NaN))
                {
                    cpba = new CartesianPlotBandAnnotation();
                    cpba.Axis = A;
                    cpba.To = currentProfile.PMin + (!currentProfile.PMinHyst.Equals(Double.NaN) ? currentProfile.PMinHyst : 0.0d);
                    cpba.From = currentProfile.PMin;
                    cpba.BorderDashStyle = DashStyle.Dot;
                    cpba.BackColor = System.Drawing.Color.FromArgb(50, System.Drawing.Color.Blue);
                    cpba.BorderColor = System.Drawing.Color.Blue;
                    cpba.BorderWidth = 1.0f;

                    cpba.Label = " " + UNIT.DELTA_PRESSURE.GetValue(currentProfile.PMin) + UNIT.DELTA_PRESSURE.Unit;
                    radChartView1.Annotations.Add(cpba);
                }
            }
        }
    }
}
