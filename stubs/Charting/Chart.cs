// Stand-in for the chart of System.Windows.Forms.DataVisualization: Mono ships that assembly
// empty, and no package of it is served. Only what MainForm calls is here. Each series is
// drawn as a line through its points, over linear or logarithmic axes.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public class Axis
    {
        public bool IsLogarithmic { get; set; }
        public string Title { get; set; } = "";
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class DataPoint
    {
        public DataPoint(double x, double y) { XValue = x; YValue = y; }
        public double XValue { get; }
        public double YValue { get; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Control Owner;

        public void AddXY(double x, double y)
        {
            Add(new DataPoint(x, y));
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Owner?.Invalidate();
        }
    }

    public class Series
    {
        public string Name { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        /// <summary>
        /// Each series starts blue in this stub. The library leaves the color empty and picks one
        /// from the chart's palette.
        /// </summary>
        public Color Color { get; set; } = Color.Blue;
        public int BorderWidth { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control
    {
        public Chart()
        {
            ChartAreas = new Collection<ChartArea>();
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Collection<ChartArea> ChartAreas { get; }
        public SeriesCollection Series { get; }

        public class SeriesCollection : Collection<Series>
        {
            private readonly Chart chart;
            internal SeriesCollection(Chart chart) { this.chart = chart; }

            protected override void InsertItem(int index, Series item)
            {
                item.Points.Owner = chart;
                base.InsertItem(index, item);
            }
        }

        /// <summary>Maps a value onto 0..1 of the axis, on a log scale when the axis asks for it.</summary>
        private static Func<double, double> Scale(Axis axis, double min, double max)
        {
            if (axis.IsLogarithmic)
            {
                double lmin = Math.Log10(min), lmax = Math.Log10(max);
                return v => (Math.Log10(v) - lmin) / (lmax - lmin);
            }
            return v => (v - min) / (max - min);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only the first chart area is drawn here, with a default area when there is none. The
            // library draws every area in the collection.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
            foreach (Series s in Series)
                foreach (DataPoint p in s.Points)
                {
                    if ((area.AxisX.IsLogarithmic && p.XValue <= 0) || (area.AxisY.IsLogarithmic && p.YValue <= 0))
                        continue;
                    minX = Math.Min(minX, p.XValue); maxX = Math.Max(maxX, p.XValue);
                    minY = Math.Min(minY, p.YValue); maxY = Math.Max(maxY, p.YValue);
                }
            if (minX > maxX)
                return;
            if (minX == maxX) maxX = minX + 1;
            if (minY == maxY) maxY = minY + 1;
            Func<double, double> sx = Scale(area.AxisX, minX, maxX), sy = Scale(area.AxisY, minY, maxY);
            // No axis labels, grid or titles are drawn. Title is stored but never used, unlike the
            // library, which shows axis titles.
            Rectangle plot = Rectangle.Inflate(ClientRectangle, -10, -10);
            using (Pen border = new Pen(ForeColor))
                e.Graphics.DrawRectangle(border, plot);
            foreach (Series s in Series)
            {
                using (Pen pen = new Pen(s.Color, s.BorderWidth))
                {
                    PointF? last = null;
                    foreach (DataPoint p in s.Points)
                    {
                        double fx = sx(p.XValue), fy = sy(p.YValue);
                        if (double.IsNaN(fx) || double.IsNaN(fy) || double.IsInfinity(fx) || double.IsInfinity(fy))
                        {
                            last = null;
                            continue;
                        }
                        PointF point = new PointF((float)(plot.Left + fx * plot.Width), (float)(plot.Bottom - fy * plot.Height));
                        if (last.HasValue)
                            e.Graphics.DrawLine(pen, last.Value, point);
                        last = point;
                    }
                }
            }
        }
    }
}
