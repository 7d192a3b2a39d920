// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's assembly throws NotImplementedException).
// A plain chart control: holds series of points, scales its axes (linear or log, with a zoom view) and paints line series.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line
    }

    public class ChartCollection<T> : Collection<T>
    {
        readonly Chart chart;

        internal ChartCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            chart.Changed(item);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkOrange, Color.Purple, Color.Teal, Color.Brown, Color.DeepPink };

        public Chart()
        {
            ChartAreas = new ChartCollection<ChartArea>(this);
            Legends = new ChartCollection<Legend>(this);
            Series = new ChartCollection<Series>(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public ChartCollection<ChartArea> ChartAreas { get; }
        public ChartCollection<Legend> Legends { get; }
        public ChartCollection<Series> Series { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal Rectangle PlotRect
        {
            get { return new Rectangle(60, 10, Math.Max(1, ClientSize.Width - (Legends.Count > 0 ? 180 : 70)), Math.Max(1, ClientSize.Height - 40)); }
        }

        internal void Changed(object item)
        {
            if (item is ChartArea area)
            {
                area.chart = this;
            }
            foreach (ChartArea a in ChartAreas.Where(x => !x.scaled))
            {
                a.RecalculateAxesScale();
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
            {
                return;
            }
            Graphics g = e.Graphics;
            // Every series is drawn in the first chart area, and each Series' ChartArea and Legend
            // names go unused. The library places a series in the area it names.
            Axis ax = ChartAreas[0].AxisX;
            Axis ay = ChartAreas[0].AxisY;
            Rectangle r = PlotRect;
            for (int i = 0; i <= 4; i++)
            {
                float px = r.Left + i * r.Width / 4f;
                float py = r.Bottom - i * r.Height / 4f;
                g.DrawLine(Pens.LightGray, px, r.Top, px, r.Bottom);
                g.DrawLine(Pens.LightGray, r.Left, py, r.Right, py);
                g.DrawString(ax.PixelPositionToValue(px).ToString(ax.LabelStyle.Format), Font, Brushes.Black, px - 15, r.Bottom + 4);
                g.DrawString(ay.PixelPositionToValue(py).ToString(ay.LabelStyle.Format), Font, Brushes.Black, 2, py - 6);
            }
            g.DrawRectangle(Pens.Black, r);

            double vmin = ax.ScaleView.ViewMinimum;
            double vmax = ax.ScaleView.ViewMaximum;
            for (int k = 0; k < Series.Count; k++)
            {
                Series s = Series[k];
                Color c = s.Color.IsEmpty ? palette[k % palette.Length] : s.Color;
                if (Legends.Count > 0)
                {
                    using (var brush = new SolidBrush(c))
                    {
                        g.DrawString(s.Name, Font, brush, r.Right + 10, r.Top + 15 * k);
                    }
                }
                // Only points in the X view (and their neighbours) are drawn, so zoomed-in plots keep small coordinates.
                double[] x = s.Points.X;
                double[] y = s.Points.Y;
                Func<int, bool> inView = i => i >= 0 && i < x.Length && x[i] >= vmin && x[i] <= vmax;
                var pts = new List<PointF>();
                for (int i = 0; i < x.Length; i++)
                {
                    if (inView(i - 1) || inView(i) || inView(i + 1))
                    {
                        pts.Add(new PointF((float)ax.ValueToPixelPosition(x[i]), (float)ay.ValueToPixelPosition(y[i])));
                    }
                }
                if (pts.Count > 1)
                {
                    g.SetClip(r);
                    using (var pen = new Pen(c, 2))
                    {
                        g.DrawLines(pen, pts.ToArray());
                    }
                    g.ResetClip();
                }
            }
        }
    }

    public class ChartArea
    {
        internal Chart chart;
        internal bool scaled;

        public ChartArea()
        {
            AxisX = new Axis(this, false);
            AxisY = new Axis(this, true);
        }

        public string Name { get; set; }
        public Axis AxisX { get; }
        public Axis AxisY { get; }

        public void RecalculateAxesScale()
        {
            var series = chart.Series.Where(s => s.Points.X.Length > 0).ToList();
            if (series.Count == 0)
            {
                return;
            }
            AxisX.Fit(series.SelectMany(s => s.Points.X));
            AxisY.Fit(series.SelectMany(s => s.Points.Y));
            scaled = true;
            chart.Invalidate();
        }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class LabelStyle
    {
        /// <summary>
        /// Labels default to "G4" here. The library's default Format is empty.
        /// </summary>
        public string Format { get; set; } = "G4";
    }

    public class Axis
    {
        internal readonly ChartArea area;
        readonly bool vertical;

        internal Axis(ChartArea area, bool vertical)
        {
            this.area = area;
            this.vertical = vertical;
            ScaleView = new AxisScaleView(this);
        }

        public double Minimum { get; set; }
        /// <summary>
        /// Minimum and Maximum start at 0 and 1 here. In the library they default to NaN, meaning
        /// automatic scaling.
        /// </summary>
        public double Maximum { get; set; } = 1;
        public bool IsLogarithmic { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public AxisScaleView ScaleView { get; }

        internal void Fit(IEnumerable<double> values)
        {
            Minimum = values.Min();
            Maximum = values.Max();
            if (Maximum <= Minimum)
            {
                Maximum = Minimum + 1;
            }
        }

        double Scale(double value)
        {
            // Zero or negative values give -Infinity or NaN here with no check. The library throws
            // on such values on a logarithmic axis.
            return IsLogarithmic ? Math.Log10(value) : value;
        }

        public double ValueToPixelPosition(double axisValue)
        {
            Rectangle r = area.chart.PlotRect;
            double lo = Scale(ScaleView.ViewMinimum);
            double t = (Scale(axisValue) - lo) / (Scale(ScaleView.ViewMaximum) - lo);
            return vertical ? r.Bottom - t * r.Height : r.Left + t * r.Width;
        }

        public double PixelPositionToValue(double position)
        {
            Rectangle r = area.chart.PlotRect;
            double t = vertical ? (r.Bottom - position) / r.Height : (position - r.Left) / r.Width;
            double lo = Scale(ScaleView.ViewMinimum);
            double v = lo + t * (Scale(ScaleView.ViewMaximum) - lo);
            return IsLogarithmic ? Math.Pow(10, v) : v;
        }
    }

    public class AxisScaleView
    {
        readonly Axis axis;
        double start = double.NaN;
        double end = double.NaN;

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
        }

        public double ViewMinimum
        {
            get { return double.IsNaN(start) ? axis.Minimum : Math.Max(start, axis.Minimum); }
        }

        public double ViewMaximum
        {
            get { return double.IsNaN(end) ? axis.Maximum : Math.Min(end, axis.Maximum); }
        }

        public void Zoom(double viewStart, double viewEnd)
        {
            start = viewStart;
            end = viewEnd;
            axis.area.chart.Invalidate();
        }
    }

    public class Series
    {
        public Series()
        {
        }

        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection
    {
        internal double[] X = new double[0];
        internal double[] Y = new double[0];

        public void DataBindY(params IEnumerable[] yValue)
        {
            Y = ToDoubles(yValue[0]);
            X = Enumerable.Range(0, Y.Length).Select(i => (double)i).ToArray();
        }

        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            X = ToDoubles(xValue);
            // Only the first Y source is used. The library takes further sources as extra Y values
            // of each point.
            Y = ToDoubles(yValues[0]);
        }

        static double[] ToDoubles(IEnumerable values)
        {
            return values.Cast<object>().Select(Convert.ToDouble).ToArray();
        }
    }
}
