// Stand-in for the WindowsFormsCalendar control (a third-party WinForms control, not served): a
// read-only view of the days of its view range, one column a day and one row a time-scale step,
// with its items drawn as coloured blocks on their days.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsCalendar
{
    /// <summary>
    /// The length of one row, in minutes
    /// </summary>
    public enum CalendarTimeScale { SixtyMinutes = 60 }

    public class CalendarItem
    {
        public CalendarItem(Calendar calendar, DateTime startDate, DateTime endDate, string text)
        {
            Calendar = calendar;
            StartDate = startDate;
            EndDate = endDate;
            Text = text;
        }

        public Calendar Calendar { get; }
        public DateTime StartDate { get; }
        public DateTime EndDate { get; }
        public string Text { get; }
        /// <summary>
        /// Empty: the calendar's ItemsBackgroundColor
        /// </summary>
        public Color BackgroundColor { get; set; }
    }

    public class Calendar : Control
    {
        private DateTime viewStart = DateTime.MinValue, viewEnd;

        public Calendar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            TimeScale = CalendarTimeScale.SixtyMinutes;
            ItemsBackgroundColor = Color.LightBlue;
            ItemsForeColor = Color.Black;
            Items = new ObservableCollection<CalendarItem>();
            Items.CollectionChanged += (s, e) => Invalidate();
        }

        public DayOfWeek FirstDayOfWeek { get; set; }
        public CalendarTimeScale TimeScale { get; set; }
        public Color ItemsBackgroundColor { get; set; }
        public Color ItemsForeColor { get; set; }
        public Font ItemsFont { get; set; }
        public ObservableCollection<CalendarItem> Items { get; }

        /// <summary>
        /// Shows the days from start to end (dates only)
        /// </summary>
        public void SetViewRange(DateTime start, DateTime end)
        {
            viewStart = start.Date;
            viewEnd = end.Date < start.Date ? start.Date : end.Date;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (viewStart == DateTime.MinValue)
            {
                // No range yet: the week of today, from FirstDayOfWeek
                viewStart = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek - (int)FirstDayOfWeek + 7) % 7));
                viewEnd = viewStart.AddDays(6);
            }
            int days = (int)(viewEnd - viewStart).TotalDays + 1, rows = 24 * 60 / (int)TimeScale;
            int left = TextRenderer.MeasureText("00:00", Font).Width + 4, top = Font.Height + 4;
            float w = (float)(ClientSize.Width - left) / days, h = (float)(ClientSize.Height - top) / rows;
            for (int d = 0; d < days; d++)
            {
                TextRenderer.DrawText(g, viewStart.AddDays(d).ToString("ddd dd/MM"), Font, new Rectangle((int)(left + d * w), 0, (int)w, top), ForeColor);
                g.DrawLine(Pens.Gray, left + d * w, 0, left + d * w, ClientSize.Height);
            }
            for (int r = 0; r < rows; r++)
            {
                g.DrawLine(Pens.LightGray, 0, top + r * h, ClientSize.Width, top + r * h);
                TextRenderer.DrawText(g, TimeSpan.FromMinutes(r * (int)TimeScale).ToString(@"hh\:mm"), Font, new Point(0, (int)(top + r * h)), ForeColor);
            }
            // An item is drawn on each day of the view that it covers
            foreach (CalendarItem item in Items)
            {
                for (DateTime day = item.StartDate.Date; day <= item.EndDate.Date; day = day.AddDays(1))
                {
                    int d = (int)(day - viewStart).TotalDays;
                    if (d < 0 || d >= days) continue;
                    double from = day == item.StartDate.Date ? item.StartDate.TimeOfDay.TotalMinutes : 0;
                    double to = day == item.EndDate.Date ? item.EndDate.TimeOfDay.TotalMinutes : 24 * 60;
                    RectangleF block = new RectangleF(left + d * w + 1, top + (float)(from / (int)TimeScale) * h, w - 2, Math.Max(1, (float)((to - from) / (int)TimeScale) * h));
                    using (Brush b = new SolidBrush(item.BackgroundColor.IsEmpty ? ItemsBackgroundColor : item.BackgroundColor))
                        g.FillRectangle(b, block);
                    TextRenderer.DrawText(g, item.Text, ItemsFont ?? Font, Rectangle.Round(block), ItemsForeColor, TextFormatFlags.WordBreak);
                }
            }
        }
    }
}
