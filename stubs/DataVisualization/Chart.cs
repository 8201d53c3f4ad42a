// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build is an empty shell
// (ChartAreas.Add throws NotImplementedException). Only the members this program calls; it draws
// the axes of the first chart area and each series as a line through its points with GDI+.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only Line and Spline exist here, out of the many chart types the library offers; Spline is
    /// drawn as a GDI+ cardinal curve.
    /// </summary>
    public enum SeriesChartType
    {
        Line,
        Spline
    }

    public class Grid
    {
        /// <summary>
        /// The grid switches are kept but never read: this stub draws no grid lines, whereas the
        /// library draws major grid lines unless they are disabled.
        /// </summary>
        public bool Enabled { get; set; } = true;
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Color BackColor { get; set; }
        public Color BackImageTransparentColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public bool IsSameFontSizeForAllAxes { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public bool IsVisibleInLegend { get; set; } = true;
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name] => this.First(s => s.Name == name);
    }

    public class Chart : Control, ISupportInitialize
    {
        private object dataSource;
        private bool bound;

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Color BorderlineColor { get; set; }

        /// <summary>
        /// Like the real chart, a new source is bound into the series' Points before the next
        /// drawing; clearing Points afterwards leaves the series empty until the source is set again.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; bound = false; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void DataBind()
        {
            bound = true;
            if (!(dataSource is DataTable table))
                return;
            foreach (Series s in Series)
            {
                if (string.IsNullOrEmpty(s.XValueMember) || string.IsNullOrEmpty(s.YValueMembers))
                    continue;
                s.Points.Clear();
                foreach (DataRow row in table.Rows)
                    s.Points.Add(new DataPoint { XValue = Convert.ToDouble(row[s.XValueMember]), YValue = Convert.ToDouble(row[s.YValueMembers]) });
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!bound)
                DataBind();
            if (ChartAreas.Count == 0)
                return;
            // Only the first chart area is drawn, and every series lands in it whatever its
            // ChartArea names, whereas the library gives each area its own plot. Area and border
            // colours, axis titles and the legend are not drawn either.
            ChartArea area = ChartAreas[0];
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle plot = new Rectangle(60, 10, Math.Max(1, Width - 75), Math.Max(1, Height - 35));
            var points = Series.SelectMany(s => s.Points).ToList();
            double xMin = Bound(area.AxisX.Minimum, points.Select(p => p.XValue), Enumerable.Min, 0);
            double xMax = Bound(area.AxisX.Maximum, points.Select(p => p.XValue), Enumerable.Max, xMin + 1);
            double yMin = Bound(area.AxisY.Minimum, points.Select(p => p.YValue), Enumerable.Min, 0);
            double yMax = Bound(area.AxisY.Maximum, points.Select(p => p.YValue), Enumerable.Max, yMin + 1);
            if (xMax <= xMin) xMax = xMin + 1;
            if (yMax <= yMin) yMax = yMin + 1;
            Func<double, double, PointF> map = (x, y) => new PointF(
                (float)(plot.Left + (x - xMin) / (xMax - xMin) * plot.Width),
                (float)(plot.Bottom - (y - yMin) / (yMax - yMin) * plot.Height));

            using (Pen axisPen = new Pen(Color.Black))
            using (Font font = new Font(FontFamily.GenericSansSerif, 7f))
            {
                g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                foreach (double x in Ticks(xMin, xMax, area.AxisX.Interval))
                {
                    PointF p = map(x, yMin);
                    g.DrawLine(axisPen, p.X, p.Y, p.X, p.Y + 4);
                    string label = x.ToString("0.##");
                    g.DrawString(label, font, Brushes.Black, p.X - g.MeasureString(label, font).Width / 2, p.Y + 5);
                }
                foreach (double y in Ticks(yMin, yMax, area.AxisY.Interval))
                {
                    PointF p = map(xMin, y);
                    g.DrawLine(axisPen, p.X - 4, p.Y, p.X, p.Y);
                    string label = y.ToString("0.##");
                    SizeF size = g.MeasureString(label, font);
                    g.DrawString(label, font, Brushes.Black, p.X - 5 - size.Width, p.Y - size.Height / 2);
                }
            }

            Region clip = g.Clip;
            g.SetClip(plot);
            foreach (Series s in Series)
            {
                PointF[] line = s.Points.Select(p => map(p.XValue, p.YValue)).ToArray();
                if (line.Length < 2)
                    continue;
                // Every series gets the same blue two-pixel pen, whereas the library gives each
                // series its own palette colour.
                using (Pen pen = new Pen(Color.FromArgb(65, 140, 240), 2f))
                {
                    if (s.ChartType == SeriesChartType.Spline)
                        g.DrawCurve(pen, line);
                    else
                        g.DrawLines(pen, line);
                }
            }
            g.Clip = clip;
        }

        /// <summary>
        /// A set axis limit wins; an unset one (NaN) follows the data, or the fallback when there is none.
        /// </summary>
        private static double Bound(double set, System.Collections.Generic.IEnumerable<double> values, Func<System.Collections.Generic.IEnumerable<double>, double> pick, double fallback)
        {
            if (!double.IsNaN(set))
                return set;
            return values.Any() ? pick(values) : fallback;
        }

        private static System.Collections.Generic.IEnumerable<double> Ticks(double min, double max, double interval)
        {
            if (interval <= 0)
                interval = (max - min) / 5;
            for (double v = min; v <= max + interval * 1e-9; v += interval)
                yield return v;
        }
    }
}
