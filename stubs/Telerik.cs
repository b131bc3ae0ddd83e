// Stand-in for the parts of Telerik UI for WinForms (a commercial chart library, not served) that
// MultiGraph uses. No chart renderer is rebuilt: RadChartView holds what it is given and draws the
// title, a legend whose items switch their series on and off, each line series as a polyline and
// each plot band as a band, with the ranges of the axes; PrintPreview prints the same drawing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Telerik.Charting;

namespace Telerik.WinControls
{
    public class RadElement
    {
        public RadElement Parent { get; internal set; }
        public double Opacity { get; set; } = 1;
        public event EventHandler Click;
        // Where the element was last drawn on the screen
        internal RectangleF bounds;

        internal void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Telerik.Charting
{
    public enum AxisType { First, Second }
    public enum AxisHorizontalLocation { Left, Right }
    public enum TimeInterval { Hour, Day }

    public class CategoricalDataPoint
    {
        public CategoricalDataPoint(double value, object category)
        {
            Value = value;
            Category = category;
        }

        public double Value { get; }
        public object Category { get; }
    }
}

namespace Telerik.WinControls.UI
{
    public enum ChartPanZoomMode { Horizontal }
    public enum LegendPosition { Top }

    public class ChartCollection<T> : ObservableCollection<T>
    {
        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items) Add(item);
        }
    }

    public class Axis
    {
        public bool IsPrimary { get; set; }
        public object TickOrigin { get; set; }
        public string Title { get; set; }
    }

    /// <summary>
    /// A value axis; its range is Minimum..Maximum once Maximum is above Minimum, else its data's
    /// </summary>
    public class LinearAxis : Axis
    {
        public AxisType AxisType { get; set; }
        public AxisHorizontalLocation HorizontalLocation { get; set; }
        public string LabelFormat { get; set; } = "{0}";
        public double Minimum { get; set; }
        public double Maximum { get; set; }
    }

    public class DateTimeContinuousAxis : Axis
    {
        /// <summary>
        /// MajorStepUnit and MajorStep are never read here; Telerik spaces the time labels by them.
        /// </summary>
        public TimeInterval MajorStepUnit { get; set; }
        public double MajorStep { get; set; }
        public IFormatProvider LabelFormatProvider { get; set; }
        public DateTime Minimum { get; set; }
        public DateTime Maximum { get; set; }
    }

    public class ChartSeries
    {
        internal readonly LegendItemElement legend;

        public ChartSeries()
        {
            legend = new LegendItemElement(this);
        }

        public bool IsVisible { get; set; } = true;
        public string Name { get; set; }
        public string LegendTitle { get; set; }
        public Axis HorizontalAxis { get; set; }
        public Axis VerticalAxis { get; set; }
    }

    public class LineSeries : ChartSeries
    {
        public List<CategoricalDataPoint> DataPoints { get; } = new List<CategoricalDataPoint>();
        public DashStyle BorderDashStyle { get; set; }
        /// <summary>
        /// PointSize is never read and no point markers are drawn here, unlike Telerik.
        /// </summary>
        public SizeF PointSize { get; set; }
    }

    public class CartesianArea
    {
        /// <summary>
        /// ShowGrid is never read here, so no grid is drawn; Telerik draws grid lines when set.
        /// </summary>
        public bool ShowGrid { get; set; }
    }

    /// <summary>
    /// A band across the plot from From to To on a value axis
    /// </summary>
    public class CartesianPlotBandAnnotation
    {
        public Axis Axis { get; set; }
        public object From { get; set; }
        public object To { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public DashStyle BorderDashStyle { get; set; }
        public string Label { get; set; }
    }

    public class ChartViewController { }

    /// <summary>
    /// This controller does nothing here; in Telerik it lets the mouse pan and zoom the plot.
    /// </summary>
    public class ChartPanZoomController : ChartViewController
    {
        public ChartPanZoomMode PanZoomMode { get; set; }
    }

    public class ChartTooltipController : ChartViewController { }

    public class LegendItemMarker : RadElement { }
    public class LegendItemTitle : RadElement { }

    public class LegendItem
    {
        internal LegendItem(ChartSeries element)
        {
            Element = element;
        }

        public ChartSeries Element { get; }
    }

    /// <summary>
    /// The legend entry of a series: a marker and a title, each clickable
    /// </summary>
    public class LegendItemElement : RadElement
    {
        internal LegendItemElement(ChartSeries series)
        {
            LegendItem = new LegendItem(series);
            MarkerElement = new LegendItemMarker { Parent = this };
            TitleElement = new LegendItemTitle { Parent = this };
        }

        public LegendItem LegendItem { get; }
        public LegendItemMarker MarkerElement { get; }
        public LegendItemTitle TitleElement { get; }
    }

    public class ChartTitleElement
    {
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public Font Font { get; set; }
    }

    public class ChartLegendStackElement
    {
        private readonly RadChartView chart;

        internal ChartLegendStackElement(RadChartView chart)
        {
            this.chart = chart;
        }

        /// <summary>
        /// Orientation is ignored: this stub always lays the legend out in wrapping rows.
        /// </summary>
        public Orientation Orientation { get; set; }
        /// <summary>
        /// One LegendItemElement a series, in the order of the series
        /// </summary>
        public IEnumerable<RadElement> Children
        {
            get { return chart.Series.Select(s => (RadElement)s.legend).ToList(); }
        }
    }

    public class ChartLegendElement
    {
        internal ChartLegendElement(RadChartView chart)
        {
            StackElement = new ChartLegendStackElement(chart);
        }

        public ChartLegendStackElement StackElement { get; }
    }

    public class ChartElement
    {
        internal ChartElement(RadChartView chart)
        {
            LegendElement = new ChartLegendElement(chart);
        }

        public ChartTitleElement TitleElement { get; } = new ChartTitleElement();
        public LegendPosition LegendPosition { get; set; }
        public ChartLegendElement LegendElement { get; }
    }

    public class ChartBehavior
    {
        public RadElement ItemCapture { get; set; }
    }

    public class RadChartView : Control, ISupportInitialize
    {
        private static readonly Color[] palette = { Color.RoyalBlue, Color.Firebrick, Color.ForestGreen, Color.DarkOrange, Color.DarkViolet, Color.Sienna, Color.Teal, Color.DeepPink, Color.Olive, Color.SlateGray };
        private double zoom = 1, pan;

        public RadChartView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            ChartElement = new ChartElement(this);
            Axes.CollectionChanged += (s, e) => Invalidate();
            Series.CollectionChanged += (s, e) => Invalidate();
            Annotations.CollectionChanged += (s, e) => Invalidate();
        }

        public ChartCollection<Axis> Axes { get; } = new ChartCollection<Axis>();
        public ChartCollection<ChartSeries> Series { get; } = new ChartCollection<ChartSeries>();
        public ChartCollection<CartesianPlotBandAnnotation> Annotations { get; } = new ChartCollection<CartesianPlotBandAnnotation>();
        public ChartCollection<ChartViewController> Controllers { get; } = new ChartCollection<ChartViewController>();
        public ChartElement ChartElement { get; }
        public ChartBehavior Behavior { get; } = new ChartBehavior();
        public CartesianArea AreaDesign { get; set; }
        public string Title { get; set; }
        public bool ShowTitle { get; set; }
        public bool ShowLegend { get; set; }
        /// <summary>
        /// ShowPanZoom and ShowToolTip are only stored here; in Telerik they turn on mouse panning,
        /// zooming and tooltips.
        /// </summary>
        public bool ShowPanZoom { get; set; }
        public bool ShowToolTip { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void SuspendRefresh() { }
        public void ResumeRefresh() { Invalidate(); }
        /// <summary>
        /// These suspend nothing here; Telerik holds back updates until the matching resume.
        /// </summary>
        public void SuspendUpdate() { }
        public void ResumeUpdate() { Invalidate(); }

        /// <summary>
        /// Horizontal zoom factor (1 = the whole time range)
        /// </summary>
        public void Zoom(double x, double y)
        {
            // The y argument is ignored here, so only the time axis zooms; Telerik also zooms
            // vertically by it.
            zoom = x;
            Invalidate();
        }

        /// <summary>
        /// Horizontal offset of the plot, in pixels
        /// </summary>
        public void Pan(double x, double y)
        {
            pan = x;
            Invalidate();
        }

        public void PrintPreview()
        {
            using (PrintDocument document = new PrintDocument { DocumentName = Title })
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document })
            {
                document.DefaultPageSettings.Landscape = true;
                document.PrintPage += (s, e) => Draw(e.Graphics, e.MarginBounds, false);
                preview.ShowDialog(FindForm());
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle, true);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (ChartSeries s in Series.ToList())
            {
                if (s.legend.MarkerElement.bounds.Contains(e.Location)) s.legend.MarkerElement.PerformClick();
                else if (s.legend.TitleElement.bounds.Contains(e.Location)) s.legend.TitleElement.PerformClick();
            }
            Invalidate();
        }

        private IEnumerable<LineSeries> Lines(Axis axis)
        {
            return Series.OfType<LineSeries>().Where(s => axis == null || s.VerticalAxis == axis);
        }

        /// <summary>
        /// The range of a value axis: its own once set, else that of its points and bands
        /// </summary>
        private void Range(LinearAxis axis, out double min, out double max)
        {
            min = axis.Minimum;
            max = axis.Maximum;
            if (max > min) return;
            List<double> values = Lines(axis).SelectMany(s => s.DataPoints.Select(p => p.Value)).ToList();
            foreach (CartesianPlotBandAnnotation a in Annotations.Where(a => a.Axis == axis))
                values.AddRange(new[] { Convert.ToDouble(a.From), Convert.ToDouble(a.To) });
            min = values.Count > 0 ? values.Min() - 1 : 0;
            max = values.Count > 0 ? values.Max() + 1 : 1;
        }

        private void Draw(Graphics g, Rectangle bounds, bool screen)
        {
            Font font = ChartElement.TitleElement.Font ?? Font;
            float y = bounds.Top + 2;
            if (ShowTitle && !string.IsNullOrEmpty(Title))
            {
                string align = ChartElement.TitleElement.TextAlignment.ToString();
                StringFormat format = new StringFormat { Alignment = align.EndsWith("Center") ? StringAlignment.Center : align.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near };
                g.DrawString(Title, font, Brushes.Black, new RectangleF(bounds.Left, y, bounds.Width, font.Height), format);
                y += font.Height + 4;
            }
            if (ShowLegend)
            {
                // Top legend: marker and title of each series in a row, wrapping
                float x = bounds.Left + 4;
                for (int i = 0; i < Series.Count; i++)
                {
                    LegendItemElement item = Series[i].legend;
                    SizeF size = g.MeasureString(Series[i].LegendTitle ?? "", Font);
                    if (x + Font.Height + size.Width > bounds.Right && x > bounds.Left + 4) { x = bounds.Left + 4; y += Font.Height + 2; }
                    RectangleF marker = new RectangleF(x, y + 2, Font.Height - 4, Font.Height - 4), title = new RectangleF(x + Font.Height, y, size.Width, Font.Height);
                    using (Brush b = new SolidBrush(Color.FromArgb((int)(255 * item.MarkerElement.Opacity), palette[i % palette.Length])))
                        g.FillRectangle(b, marker);
                    using (Brush b = new SolidBrush(Color.FromArgb((int)(255 * item.TitleElement.Opacity), ForeColor)))
                        g.DrawString(Series[i].LegendTitle, Font, b, title.Location);
                    if (screen) { item.MarkerElement.bounds = marker; item.TitleElement.bounds = title; }
                    x = title.Right + 12;
                }
                y += Font.Height + 4;
            }
            List<LinearAxis> axes = Axes.OfType<LinearAxis>().Union(Lines(null).Select(s => s.VerticalAxis).OfType<LinearAxis>()).ToList();
            RectangleF plot = new RectangleF(bounds.Left + 4, y, bounds.Width - 8, bounds.Bottom - y - (axes.Count + 1) * (Font.Height + 2) - 4);
            if (plot.Width < 10 || plot.Height < 10) return;
            g.DrawRectangle(Pens.Gray, plot.X, plot.Y, plot.Width, plot.Height);

            // The time range: that of the first series' time axis once set, else that of the points
            DateTimeContinuousAxis time = Lines(null).Select(s => s.HorizontalAxis).OfType<DateTimeContinuousAxis>().FirstOrDefault();
            List<DateTime> when = Lines(null).SelectMany(s => s.DataPoints.Select(p => (DateTime)p.Category)).ToList();
            DateTime t0 = time != null && time.Maximum > time.Minimum ? time.Minimum : when.Count > 0 ? when.Min() : DateTime.Today;
            DateTime t1 = time != null && time.Maximum > time.Minimum ? time.Maximum : when.Count > 0 ? when.Max() : t0.AddDays(1);
            if (t1 <= t0) t1 = t0.AddHours(1);
            Func<DateTime, float> X = t => (float)(plot.Left + pan + (t - t0).TotalSeconds / (t1 - t0).TotalSeconds * plot.Width * zoom);

            GraphicsState state = g.Save();
            g.SetClip(plot);
            foreach (CartesianPlotBandAnnotation a in Annotations)
            {
                if (!(a.Axis is LinearAxis)) continue;
                Range((LinearAxis)a.Axis, out double min, out double max);
                float yFrom = (float)(plot.Bottom - (Convert.ToDouble(a.From) - min) / (max - min) * plot.Height);
                float yTo = (float)(plot.Bottom - (Convert.ToDouble(a.To) - min) / (max - min) * plot.Height);
                using (Brush b = new SolidBrush(a.BackColor))
                    g.FillRectangle(b, plot.Left, Math.Min(yFrom, yTo), plot.Width, Math.Abs(yFrom - yTo));
                using (Pen p = new Pen(a.BorderColor, a.BorderWidth) { DashStyle = a.BorderDashStyle })
                {
                    g.DrawLine(p, plot.Left, yFrom, plot.Right, yFrom);
                    g.DrawLine(p, plot.Left, yTo, plot.Right, yTo);
                }
                g.DrawString(a.Label, Font, Brushes.Black, plot.Left + 2, Math.Min(yFrom, yTo) - Font.Height);
            }
            for (int i = 0; i < Series.Count; i++)
            {
                LineSeries s = Series[i] as LineSeries;
                // Only line series on a LinearAxis are drawn here; Telerik draws its other series
                // types too.
                if (s == null || !s.IsVisible || s.DataPoints.Count < 2 || !(s.VerticalAxis is LinearAxis)) continue;
                Range((LinearAxis)s.VerticalAxis, out double min, out double max);
                PointF[] points = s.DataPoints.Select(p => new PointF(X((DateTime)p.Category), (float)(plot.Bottom - (p.Value - min) / (max - min) * plot.Height))).ToArray();
                using (Pen pen = new Pen(palette[i % palette.Length], 1.5f) { DashStyle = s.BorderDashStyle })
                    g.DrawLines(pen, points);
            }
            g.Restore(state);

            // Below the plot: the time range, then each value axis with its range
            IFormatProvider provider = time?.LabelFormatProvider;
            float line = plot.Bottom + 2;
            g.DrawString(string.Format(provider, "{0}", t0).Replace("\r\n", " "), Font, Brushes.Black, plot.Left, line);
            string end = string.Format(provider, "{0}", t1).Replace("\r\n", " ");
            g.DrawString(end, Font, Brushes.Black, plot.Right - g.MeasureString(end, Font).Width, line);
            foreach (LinearAxis a in axes)
            {
                Range(a, out double min, out double max);
                line += Font.Height + 2;
                g.DrawString(a.Title + ": " + string.Format(a.LabelFormat, min) + " .. " + string.Format(a.LabelFormat, max), Font, Brushes.Black, plot.Left, line);
            }
        }
    }
}
