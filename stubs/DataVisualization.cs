// Stand-in for the framework's chart library, System.Windows.Forms.DataVisualization.Charting,
// whose Mono build is an empty skeleton (not a renderer rebuilt). A plain chart control: it holds
// the areas, axes, strip lines, series, titles and legends the program gives it and draws them
// simply, zooms X by a mouse selection, hit-tests points, copies itself through its serializer
// and prints into a rectangle. Only the members the program uses.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisEnabled { Auto, True, False }
    public enum AxisName { X, Y, X2, Y2 }
    public enum AxisType { Primary, Secondary }
    public enum BorderSkinStyle { None, Emboss }
    public enum ChartColorPalette { Pastel }
    public enum ChartDashStyle { NotSet, Dash, Solid }
    public enum ChartElementType { Nothing, DataPoint }
    public enum ChartValueType { Double, DateTime }
    public enum Docking { Bottom }
    public enum GradientStyle { None, TopBottom }
    public enum LabelAutoFitStyles { None }
    public enum LegendStyle { Row }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Star5 }
    public enum SerializationContents { All }
    public enum SeriesChartType { Point, Line }

    /// <summary>
    /// An element its chart finds by name (chart.Series["sT"], ChartAreas["Default"]).
    /// </summary>
    [Serializable]
    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    [Serializable]
    public class ChartNamedElementCollection<T> : List<T> where T : ChartNamedElement
    {
        /// <summary>
        /// An unknown name gives null here, while the library throws an ArgumentException.
        /// </summary>
        public T this[string name] { get { return Find(e => e.Name == name); } }
    }

    [Serializable]
    public class BorderSkin
    {
        public Color BackColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color PageColor { get; set; }
        public BorderSkinStyle SkinStyle { get; set; }
    }

    [Serializable]
    public class Title : ChartNamedElement
    {
        public string Text { get; set; }

        public Title() { }

        public Title(string text)
        {
            Text = text;
        }
    }

    [Serializable]
    public class LegendItem
    {
        public string Name { get; set; }
        public Color Color { get; set; }
    }

    [Serializable]
    public class LegendItemsCollection : List<LegendItem>
    {
        public int Add(Color color, string text)
        {
            Add(new LegendItem { Color = color, Name = text });
            return Count - 1;
        }
    }

    /// <summary>
    /// Drawn as rows of coloured boxes along the bottom, where the program docks it: its series,
    /// then its custom items.
    /// </summary>
    [Serializable]
    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public StringAlignment Alignment { get; set; }
        public int AutoFitMinFontSize { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Docking Docking { get; set; }
        public LegendStyle LegendStyle { get; set; }
        public int ShadowOffset { get; set; }
        public LegendItemsCollection CustomItems { get; } = new LegendItemsCollection();
    }

    [Serializable]
    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        // The program hangs its ERROR here; like the chart's own serializer, a copy leaves it out.
        [field: NonSerialized]
        public object Tag { get; set; }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }
    }

    [Serializable]
    public class DataPointCollection : List<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }
    }

    /// <summary>
    /// Line: a polyline in Color (or the palette's colour) of BorderWidth. Point: one marker a point
    /// (a circle where no style is set). X values of a DateTime series are OLE Automation dates.
    /// </summary>
    [Serializable]
    public class Series : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; }
        public Color MarkerBorderColor { get; set; }
        public int ShadowOffset { get; set; }
        // Keywords #VALX and #VALY, each with an optional {format}.
        public string ToolTip { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public AxisType YAxisType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>
    /// A line at IntervalOffset in BorderColor when StripWidth is 0, else a band of BackColor from
    /// IntervalOffset to IntervalOffset + StripWidth. The program draws each once (Interval 0).
    /// </summary>
    [Serializable]
    public class StripLine
    {
        /// <summary>
        /// Ignored here, so each strip is drawn once, while the library repeats a strip every
        /// Interval when Interval is above zero.
        /// </summary>
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public double StripWidth { get; set; }
        public string ToolTip { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
    }

    [Serializable]
    public class StripLinesCollection : List<StripLine>
    {
    }

    [Serializable]
    public class LabelStyle
    {
        public Font Font { get; set; }
        // A .NET format of the value (of the date on a DateTime axis), braces around it allowed.
        public string Format { get; set; }
    }

    [Serializable]
    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    [Serializable]
    public class AxisScrollBar
    {
        public Color BackColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color LineColor { get; set; }
    }

    /// <summary>
    /// The zoomed part of an axis: Position and Size in axis values, NaN while not zoomed.
    /// </summary>
    [Serializable]
    public class AxisScaleView
    {
        [NonSerialized]
        internal Control Chart;

        public double Position { get; set; } = double.NaN;
        public double Size { get; set; } = double.NaN;
        public bool IsZoomed { get { return !double.IsNaN(Size); } }

        // The program only resets every view at once (0).
        public void ZoomReset(int numberOfViews)
        {
            Position = Size = double.NaN;
            Chart?.Invalidate();
        }
    }

    /// <summary>
    /// Shown when Enabled is True, or Auto and a series uses it. Its range is Minimum..Maximum where
    /// set, else that of the data (from zero on a Y axis with IsStartedFromZero), and the scale
    /// view while zoomed. Lo, Hi and IsDate hold what the last painting used.
    /// </summary>
    [Serializable]
    public class Axis
    {
        public AxisName AxisName { get; }
        public AxisEnabled Enabled { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public bool IsStartedFromZero { get; set; } = true;
        public string Title { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public StripLinesCollection StripLines { get; } = new StripLinesCollection();

        internal bool Shown, IsDate;
        internal double Lo, Hi;

        public Axis(AxisName name)
        {
            AxisName = name;
        }

        internal void Fit(Control chart, List<double> values, bool used, bool date)
        {
            ScaleView.Chart = chart;
            Shown = Enabled == AxisEnabled.True || (Enabled == AxisEnabled.Auto && used);
            IsDate = date;
            Lo = !double.IsNaN(Minimum) ? Minimum : values.Count > 0 ? values.Min() : 0;
            Hi = !double.IsNaN(Maximum) ? Maximum : values.Count > 0 ? values.Max() : 1;
            if (IsStartedFromZero && AxisName != AxisName.X)
            {
                if (double.IsNaN(Minimum)) Lo = Math.Min(Lo, 0);
                if (double.IsNaN(Maximum)) Hi = Math.Max(Hi, 0);
            }
            if (ScaleView.IsZoomed)
            {
                Lo = ScaleView.Position;
                Hi = Lo + ScaleView.Size;
            }
            if (Hi <= Lo) Hi = Lo + 1;
        }

        internal string Label(double value)
        {
            string f = LabelStyle.Format ?? "";
            if (f.StartsWith("{") && f.EndsWith("}")) f = f.Substring(1, f.Length - 2);
            return IsDate ? DateTime.FromOADate(value).ToString(f) : value.ToString(f);
        }
    }

    /// <summary>
    /// The mouse sets Position (in axis values) where IsUserEnabled; a drag selects a range of X
    /// where IsUserSelectionEnabled.
    /// </summary>
    [Serializable]
    public class Cursor
    {
        public double Position { get; set; } = double.NaN;
        public double Interval { get; set; }
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public Color LineColor { get; set; } = Color.Red;
        public Color SelectionColor { get; set; } = Color.LightGray;
    }

    /// <summary>
    /// Plot is the rectangle of the data as last painted; X, Y and their inverses map through it.
    /// </summary>
    [Serializable]
    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis(AxisName.X);
        public Axis AxisY { get; } = new Axis(AxisName.Y);
        public Axis AxisX2 { get; } = new Axis(AxisName.X2);
        public Axis AxisY2 { get; } = new Axis(AxisName.Y2);
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public int ShadowOffset { get; set; }

        internal Rectangle Plot;

        internal float X(double value)
        {
            return (float)(Plot.Left + (value - AxisX.Lo) / (AxisX.Hi - AxisX.Lo) * Plot.Width);
        }

        internal float Y(Axis axis, double value)
        {
            return (float)(Plot.Bottom - (value - axis.Lo) / (axis.Hi - axis.Lo) * Plot.Height);
        }

        internal double ValueX(int x)
        {
            return AxisX.Lo + (double)(x - Plot.Left) / Plot.Width * (AxisX.Hi - AxisX.Lo);
        }

        internal double ValueY(int y)
        {
            return AxisY.Lo + (double)(Plot.Bottom - y) / Plot.Height * (AxisY.Hi - AxisY.Lo);
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }

    public class ToolTipEventArgs : EventArgs
    {
        public HitTestResult HitTestResult { get; }
        public string Text { get; set; }

        internal ToolTipEventArgs(HitTestResult hit, string text)
        {
            HitTestResult = hit;
            Text = text;
        }
    }

    public class ViewEventArgs : EventArgs
    {
        public Axis Axis { get; }

        internal ViewEventArgs(Axis axis)
        {
            Axis = axis;
        }
    }

    /// <summary>
    /// Saves the chart's whole model (the program asks for All) and loads it into another chart.
    /// </summary>
    public class ChartSerializer
    {
        private readonly Chart chart;

        internal ChartSerializer(Chart chart)
        {
            this.chart = chart;
        }

        public SerializationContents Content { get; set; }

        public void Save(Stream stream)
        {
            // Content is ignored, so the whole model is always written, and it is written with
            // BinaryFormatter instead of the library's XML. Only this stub's Load can read it
            // back.
            new BinaryFormatter().Serialize(stream, chart.Model);
        }

        public void Load(Stream stream)
        {
            chart.Model = (object[])new BinaryFormatter().Deserialize(stream);
        }
    }

    public class PrintingManager
    {
        private readonly Chart chart;

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
        }

        public void PrintPaint(Graphics graphics, Rectangle position)
        {
            chart.Draw(graphics, position);
        }
    }

    /// <summary>
    /// Titles at the top, legends at the bottom, the chart areas stacked in between.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        // The Pastel palette, given in turn to series that have no Color.
        private static readonly Color[] Pastel =
        {
            Color.SkyBlue, Color.LimeGreen, Color.MediumOrchid, Color.LightCoral, Color.SteelBlue, Color.YellowGreen,
            Color.Turquoise, Color.HotPink, Color.Khaki, Color.Tan, Color.DarkSeaGreen, Color.CornflowerBlue
        };

        private readonly ToolTip tip = new ToolTip();
        private string tipText = "";
        private ChartArea selArea;
        private double selFrom, selTo;

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Legend> Legends { get; private set; } = new ChartNamedElementCollection<Legend>();
        public ChartNamedElementCollection<Series> Series { get; private set; } = new ChartNamedElementCollection<Series>();
        public ChartNamedElementCollection<Title> Titles { get; private set; } = new ChartNamedElementCollection<Title>();
        public BorderSkin BorderSkin { get; private set; } = new BorderSkin();
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public ChartColorPalette Palette { get; set; }
        public ChartSerializer Serializer { get; }
        public PrintingManager Printing { get; }

        public event EventHandler<ToolTipEventArgs> GetToolTipText;
        public event EventHandler<ViewEventArgs> AxisViewChanged;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Serializer = new ChartSerializer(this);
            Printing = new PrintingManager(this);
        }

        public void BeginInit() { }

        public void EndInit() { }

        // Everything the program set, in the order the serializer writes it.
        internal object[] Model
        {
            get
            {
                return new object[]
                {
                    ChartAreas, Legends, Series, Titles, BorderSkin, BackColor, BackSecondaryColor, BackGradientStyle,
                    BorderlineColor, BorderlineDashStyle, Palette
                };
            }
            set
            {
                ChartAreas = (ChartNamedElementCollection<ChartArea>)value[0];
                Legends = (ChartNamedElementCollection<Legend>)value[1];
                Series = (ChartNamedElementCollection<Series>)value[2];
                Titles = (ChartNamedElementCollection<Title>)value[3];
                BorderSkin = (BorderSkin)value[4];
                BackColor = (Color)value[5];
                BackSecondaryColor = (Color)value[6];
                BackGradientStyle = (GradientStyle)value[7];
                BorderlineColor = (Color)value[8];
                BorderlineDashStyle = (ChartDashStyle)value[9];
                Palette = (ChartColorPalette)value[10];
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }

        internal void Draw(Graphics g, Rectangle r)
        {
            if (r.Width < 20 || r.Height < 20) return;
            using (Brush b = BackGradientStyle == GradientStyle.TopBottom && !BackSecondaryColor.IsEmpty
                       ? new LinearGradientBrush(r, BackColor, BackSecondaryColor, LinearGradientMode.Vertical)
                       : (Brush)new SolidBrush(BackColor))
                g.FillRectangle(b, r);
            int top = r.Top + 4;
            foreach (Title t in Titles)
                if (!string.IsNullOrEmpty(t.Text))
                {
                    SizeF s = g.MeasureString(t.Text, Font);
                    g.DrawString(t.Text, Font, Brushes.Black, r.Left + (r.Width - s.Width) / 2, top);
                    top += (int)s.Height + 2;
                }
            int bottom = r.Bottom - 4;
            foreach (Legend l in Legends)
                if (l.Enabled) bottom = DrawLegend(g, l, Rectangle.FromLTRB(r.Left + 4, top, r.Right - 4, bottom));
            for (int n = 0; n < ChartAreas.Count; n++)
            {
                int h = (bottom - top) / ChartAreas.Count;
                DrawArea(g, ChartAreas[n], new Rectangle(r.Left + 4, top + n * h, r.Width - 8, h));
            }
        }

        private Color SeriesColor(Series s)
        {
            return s.Color.IsEmpty ? Pastel[Series.IndexOf(s) % Pastel.Length] : s.Color;
        }

        private Color MarkerColor(Series s)
        {
            return s.MarkerColor.IsEmpty ? SeriesColor(s) : s.MarkerColor;
        }

        /// <summary>
        /// Lays the items out in rows first so the legend sits on the bottom of r; gives its top.
        /// </summary>
        private int DrawLegend(Graphics g, Legend l, Rectangle r)
        {
            List<LegendItem> items = new List<LegendItem>();
            foreach (Series s in Series)
                if (s.Enabled && s.Legend == l.Name)
                    items.Add(new LegendItem
                    {
                        Name = string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText,
                        Color = s.ChartType == SeriesChartType.Point ? MarkerColor(s) : SeriesColor(s)
                    });
            items.AddRange(l.CustomItems);
            if (items.Count == 0) return r.Bottom;
            int h = Font.Height + 4, x = 0, y = 0;
            List<Point> at = new List<Point>();
            foreach (LegendItem i in items)
            {
                int w = 24 + (int)g.MeasureString(i.Name, Font).Width;
                if (x > 0 && x + w > r.Width)
                {
                    x = 0;
                    y += h;
                }
                at.Add(new Point(x, y));
                x += w;
            }
            Rectangle box = new Rectangle(r.Left, r.Bottom - y - h, r.Width, y + h);
            using (Brush b = new SolidBrush(l.BackColor)) g.FillRectangle(b, box);
            using (Pen p = new Pen(l.BorderColor)) g.DrawRectangle(p, box);
            for (int n = 0; n < items.Count; n++)
            {
                using (Brush b = new SolidBrush(items[n].Color))
                    g.FillRectangle(b, box.Left + at[n].X + 6, box.Top + at[n].Y + h / 2 - 5, 10, 10);
                g.DrawString(items[n].Name, Font, Brushes.Black, box.Left + at[n].X + 18, box.Top + at[n].Y + 2);
            }
            return box.Top - 4;
        }

        private static List<double> YValues(List<Series> shown, AxisType axis)
        {
            return shown.Where(s => s.YAxisType == axis).SelectMany(s => s.Points).Select(p => p.YValues[0]).ToList();
        }

        private Font LabelFont(Axis axis)
        {
            return axis.LabelStyle.Font ?? Font;
        }

        private static Pen GridPen(Grid grid)
        {
            return new Pen(grid.LineColor) { DashStyle = grid.LineDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid };
        }

        /// <summary>
        /// Fits the axes, leaves room for their labels and titles, then draws the plot's grid,
        /// strip lines, series and cursors, clipped to it.
        /// </summary>
        private void DrawArea(Graphics g, ChartArea a, Rectangle r)
        {
            List<Series> shown = Series.FindAll(s => s.Enabled && s.ChartArea == a.Name);
            a.AxisX.Fit(this, shown.SelectMany(s => s.Points).Select(p => p.XValue).ToList(), shown.Count > 0,
                        shown.Exists(s => s.XValueType == ChartValueType.DateTime));
            a.AxisY.Fit(this, YValues(shown, AxisType.Primary), shown.Exists(s => s.YAxisType == AxisType.Primary), false);
            a.AxisY2.Fit(this, YValues(shown, AxisType.Secondary), shown.Exists(s => s.YAxisType == AxisType.Secondary), false);
            a.Plot = Rectangle.FromLTRB(r.Left + AxisWidth(g, a.AxisY), r.Top + 8, r.Right - AxisWidth(g, a.AxisY2),
                                        r.Bottom - (a.AxisX.Shown ? LabelFont(a.AxisX).Height + 8 : 8));
            if (a.Plot.Width < 10 || a.Plot.Height < 10) return;
            using (Brush b = new SolidBrush(a.BackColor)) g.FillRectangle(b, a.Plot);
            if (a.AxisX.Shown) DrawAxisX(g, a, r);
            if (a.AxisY.Shown) DrawAxisY(g, a, a.AxisY, a.Plot.Left, r.Left, true);
            if (a.AxisY2.Shown) DrawAxisY(g, a, a.AxisY2, a.Plot.Right, r.Right, false);

            Region clip = g.Clip;
            g.SetClip(a.Plot, CombineMode.Intersect);
            // The program puts strip lines on the Y axes only.
            DrawStripLines(g, a, a.AxisY);
            DrawStripLines(g, a, a.AxisY2);
            foreach (Series s in shown)
            {
                Axis y = s.YAxisType == AxisType.Secondary ? a.AxisY2 : a.AxisY;
                PointF[] pts = s.Points.Select(p => new PointF(a.X(p.XValue), a.Y(y, p.YValues[0]))).ToArray();
                if (s.ChartType == SeriesChartType.Line && pts.Length > 1)
                    using (Pen p = new Pen(SeriesColor(s), s.BorderWidth)) g.DrawLines(p, pts);
                MarkerStyle m = s.MarkerStyle == MarkerStyle.None && s.ChartType == SeriesChartType.Point ? MarkerStyle.Circle : s.MarkerStyle;
                if (m != MarkerStyle.None)
                    using (Brush b = new SolidBrush(MarkerColor(s)))
                    using (Pen p = new Pen(s.MarkerBorderColor))
                        foreach (PointF c in pts)
                        {
                            PointF[] shape = Marker(m, c, s.MarkerSize / 2f);
                            g.FillPolygon(b, shape);
                            g.DrawPolygon(p, shape);
                        }
            }
            if (selArea == a)
                using (Brush b = new SolidBrush(Color.FromArgb(96, a.CursorX.SelectionColor)))
                    g.FillRectangle(b, Math.Min(a.X(selFrom), a.X(selTo)), a.Plot.Top, Math.Abs(a.X(selTo) - a.X(selFrom)), a.Plot.Height);
            using (Pen p = new Pen(a.CursorX.LineColor))
                if (!double.IsNaN(a.CursorX.Position)) g.DrawLine(p, a.X(a.CursorX.Position), a.Plot.Top, a.X(a.CursorX.Position), a.Plot.Bottom);
            using (Pen p = new Pen(a.CursorY.LineColor))
                if (!double.IsNaN(a.CursorY.Position)) g.DrawLine(p, a.Plot.Left, a.Y(a.AxisY, a.CursorY.Position), a.Plot.Right, a.Y(a.AxisY, a.CursorY.Position));
            g.Clip = clip;
            if (a.BorderDashStyle != ChartDashStyle.NotSet)
                using (Pen p = new Pen(a.BorderColor)) g.DrawRectangle(p, a.Plot);
        }

        private int AxisWidth(Graphics g, Axis y)
        {
            if (!y.Shown) return 10;
            Font f = LabelFont(y);
            float w = Math.Max(g.MeasureString(y.Label(y.Lo), f).Width, g.MeasureString(y.Label(y.Hi), f).Width);
            return (int)w + 10 + (string.IsNullOrEmpty(y.Title) ? 0 : Font.Height + 4);
        }

        private void DrawAxisX(Graphics g, ChartArea a, Rectangle r)
        {
            Axis x = a.AxisX;
            Font f = LabelFont(x);
            int n = Math.Max(1, a.Plot.Width / ((int)g.MeasureString(x.Label(x.Hi), f).Width + 20));
            using (Pen grid = GridPen(x.MajorGrid))
                for (int i = 0; i <= n; i++)
                {
                    double v = x.Lo + (x.Hi - x.Lo) * i / n;
                    float px = a.X(v);
                    if (x.MajorGrid.Enabled) g.DrawLine(grid, px, a.Plot.Top, px, a.Plot.Bottom);
                    string s = x.Label(v);
                    float w = g.MeasureString(s, f).Width;
                    g.DrawString(s, f, Brushes.Black, Math.Max(r.Left, Math.Min(px - w / 2, r.Right - w)), a.Plot.Bottom + 4);
                }
            g.DrawLine(Pens.Black, a.Plot.Left, a.Plot.Bottom, a.Plot.Right, a.Plot.Bottom);
        }

        private void DrawAxisY(Graphics g, ChartArea a, Axis y, int edge, int outer, bool left)
        {
            Font f = LabelFont(y);
            int n = Math.Max(1, a.Plot.Height / 40);
            using (Pen grid = GridPen(y.MajorGrid))
                for (int i = 0; i <= n; i++)
                {
                    double v = y.Lo + (y.Hi - y.Lo) * i / n;
                    float py = a.Y(y, v);
                    if (y.MajorGrid.Enabled) g.DrawLine(grid, a.Plot.Left, py, a.Plot.Right, py);
                    string s = y.Label(v);
                    SizeF size = g.MeasureString(s, f);
                    g.DrawString(s, f, Brushes.Black, left ? edge - 4 - size.Width : edge + 4, py - size.Height / 2);
                }
            g.DrawLine(Pens.Black, edge, a.Plot.Top, edge, a.Plot.Bottom);
            if (string.IsNullOrEmpty(y.Title)) return;
            // Written upwards along the outer edge.
            GraphicsState state = g.Save();
            g.TranslateTransform(left ? outer + 2 : outer - 2 - Font.Height, a.Plot.Top + a.Plot.Height / 2f);
            g.RotateTransform(-90);
            g.DrawString(y.Title, Font, Brushes.Black, -g.MeasureString(y.Title, Font).Width / 2, 0);
            g.Restore(state);
        }

        private static void DrawStripLines(Graphics g, ChartArea a, Axis y)
        {
            if (!y.Shown) return;
            foreach (StripLine s in y.StripLines)
            {
                float from = a.Y(y, s.IntervalOffset), to = a.Y(y, s.IntervalOffset + s.StripWidth);
                if (s.StripWidth > 0)
                    using (Brush b = new SolidBrush(s.BackColor)) g.FillRectangle(b, a.Plot.Left, to, a.Plot.Width, from - to);
                if (!s.BorderColor.IsEmpty && s.BorderWidth > 0)
                    using (Pen p = new Pen(s.BorderColor, s.BorderWidth))
                    {
                        g.DrawLine(p, a.Plot.Left, from, a.Plot.Right, from);
                        if (s.StripWidth > 0) g.DrawLine(p, a.Plot.Left, to, a.Plot.Right, to);
                    }
            }
        }

        /// <summary>
        /// The corners of a marker of radius r around c: squares, diamonds, triangles, five-pointed
        /// stars and (as a 16-gon) circles.
        /// </summary>
        private static PointF[] Marker(MarkerStyle m, PointF c, float r)
        {
            int n = m == MarkerStyle.Triangle ? 3 : m == MarkerStyle.Star5 ? 10 : m == MarkerStyle.Circle ? 16 : 4;
            double turn = m == MarkerStyle.Square ? Math.PI / 4 : -Math.PI / 2;
            if (m == MarkerStyle.Square) r *= 1.41f;
            PointF[] p = new PointF[n];
            for (int i = 0; i < n; i++)
            {
                float d = m == MarkerStyle.Star5 && i % 2 == 1 ? r * 0.4f : r;
                double angle = turn + 2 * Math.PI * i / n;
                p[i] = new PointF(c.X + d * (float)Math.Cos(angle), c.Y + d * (float)Math.Sin(angle));
            }
            return p;
        }

        private static float Distance(PointF p, PointF a, PointF b)
        {
            float dx = b.X - a.X, dy = b.Y - a.Y, l = dx * dx + dy * dy;
            float t = l == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / l));
            float ex = a.X + t * dx - p.X, ey = a.Y + t * dy - p.Y;
            return (float)Math.Sqrt(ex * ex + ey * ey);
        }

        /// <summary>
        /// The data point under (x, y) as last painted: on a marker, or on a line segment (then its
        /// nearer end). Of several series the one drawn last, on top, wins.
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            HitTestResult hit = new HitTestResult();
            PointF at = new PointF(x, y);
            foreach (ChartArea a in ChartAreas)
                if (a.Plot.Contains(x, y))
                    foreach (Series s in Series.FindAll(s => s.Enabled && s.ChartArea == a.Name))
                    {
                        Axis ay = s.YAxisType == AxisType.Secondary ? a.AxisY2 : a.AxisY;
                        bool line = s.ChartType == SeriesChartType.Line;
                        float best = line ? s.BorderWidth / 2f + 3 : Math.Max(s.MarkerSize / 2f, 3) + 2;
                        int found = -1;
                        PointF last = PointF.Empty;
                        for (int i = 0; i < s.Points.Count; i++)
                        {
                            PointF p = new PointF(a.X(s.Points[i].XValue), a.Y(ay, s.Points[i].YValues[0]));
                            float d = Distance(at, line && i > 0 ? last : p, p);
                            if (d <= best)
                            {
                                best = d;
                                found = line && i > 0 && Distance(at, last, last) < Distance(at, p, p) ? i - 1 : i;
                            }
                            last = p;
                        }
                        if (found >= 0)
                        {
                            hit.ChartElementType = ChartElementType.DataPoint;
                            hit.Series = s;
                            hit.PointIndex = found;
                        }
                    }
            return hit;
        }

        // The series' ToolTip with #VALX and #VALY replaced by the point's values.
        private static string ToolTipText(Series s, DataPoint p)
        {
            // Other keywords the library knows, such as #SERIESNAME, stay in the text as written.
            return Regex.Replace(s.ToolTip ?? "", @"#VAL([XY])(?:\{([^}]*)\})?", m =>
                m.Groups[1].Value == "Y" ? p.YValues[0].ToString(m.Groups[2].Value)
                : s.XValueType == ChartValueType.DateTime ? DateTime.FromOADate(p.XValue).ToString(m.Groups[2].Value)
                : p.XValue.ToString(m.Groups[2].Value));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ChartArea a = ChartAreas.Find(c => c.Plot.Contains(e.Location));
            if (a != null && e.Button == MouseButtons.Left)
            {
                if (a.CursorX.IsUserEnabled) a.CursorX.Position = a.ValueX(e.X);
                if (a.CursorY.IsUserEnabled) a.CursorY.Position = a.ValueY(e.Y);
                if (a.CursorX.IsUserSelectionEnabled)
                {
                    selArea = a;
                    selFrom = selTo = a.ValueX(e.X);
                }
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (selArea != null)
            {
                selTo = selArea.ValueX(Math.Max(selArea.Plot.Left, Math.Min(e.X, selArea.Plot.Right)));
                Invalidate();
            }
            else
            {
                HitTestResult hit = HitTest(e.X, e.Y);
                ToolTipEventArgs t = new ToolTipEventArgs(hit, hit.Series == null ? "" : ToolTipText(hit.Series, hit.Series.Points[hit.PointIndex]));
                GetToolTipText?.Invoke(this, t);
                if (t.Text != tipText) tip.SetToolTip(this, tipText = t.Text);
            }
            base.OnMouseMove(e);
        }

        // A drag of more than a few pixels zooms X to the selection.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            ChartArea a = selArea;
            selArea = null;
            if (a != null && Math.Abs(a.X(selTo) - a.X(selFrom)) > 4)
            {
                a.AxisX.ScaleView.Position = Math.Min(selFrom, selTo);
                a.AxisX.ScaleView.Size = Math.Abs(selTo - selFrom);
                AxisViewChanged?.Invoke(this, new ViewEventArgs(a.AxisX));
            }
            Invalidate();
            base.OnMouseUp(e);
        }
    }
}
