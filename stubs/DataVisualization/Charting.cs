// Stand-in for System.Windows.Forms.DataVisualization.Charting. Mono's copy of that assembly is an
// empty shell whose members throw NotImplementedException, and no package serves a working one.
// This is a small working replacement with only the types and members that the program uses: a
// Chart control that draws each series of its first chart area inside the axes' range, with the
// axis titles, on screen and into the PNG written by SaveImage.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None, Excel }

    public enum SeriesChartType { Point, Line, Spline }

    public enum ChartValueType { Auto, Int32 }

    public enum ChartImageFormat { Png }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Cores = { Color.RoyalBlue, Color.Firebrick, Color.ForestGreen, Color.DarkOrange, Color.Purple };

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Legends = new Collection<Legend>();
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public ChartAreaCollection ChartAreas { get; }

        public Collection<Legend> Legends { get; }

        public SeriesCollection Series { get; }

        public ChartColorPalette Palette { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    Draw(g);
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            if (ChartAreas.Count == 0)
                return;
            ChartArea area = ChartAreas[0];
            Rectangle plot = new Rectangle(60, 10, Width - 75, Height - 60);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;

            double[] xs = Series.SelectMany(s => s.Points.Select(p => p.XValue)).ToArray();
            double[] ys = Series.SelectMany(s => s.Points.Select(p => p.YValues[0])).ToArray();
            double xMin = Limit(area.AxisX.Minimum, xs, Enumerable.Min, 0);
            double xMax = Limit(area.AxisX.Maximum, xs, Enumerable.Max, 1);
            double yMin = Limit(area.AxisY.Minimum, ys, Enumerable.Min, 0);
            double yMax = Limit(area.AxisY.Maximum, ys, Enumerable.Max, 1);
            if (xMax <= xMin) xMax = xMin + 1;
            if (yMax <= yMin) yMax = yMin + 1;

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawRectangle(Pens.Black, plot);
            g.DrawString(yMax.ToString(), Font, Brushes.Black, 2, plot.Top);
            g.DrawString(yMin.ToString(), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
            g.DrawString(xMin.ToString(), Font, Brushes.Black, plot.Left, plot.Bottom + 2);
            SizeF largura = g.MeasureString(xMax.ToString(), Font);
            g.DrawString(xMax.ToString(), Font, Brushes.Black, plot.Right - largura.Width, plot.Bottom + 2);
            using (StringFormat centro = new StringFormat { Alignment = StringAlignment.Center })
            {
                g.DrawString(area.AxisX.Title, Font, Brushes.Black, new RectangleF(plot.Left, plot.Bottom + 4 + Font.Height, plot.Width, Font.Height * 2), centro);
                GraphicsState estado = g.Save();
                g.TranslateTransform(2, plot.Bottom);
                g.RotateTransform(-90);
                g.DrawString(area.AxisY.Title, Font, Brushes.Black, new RectangleF(0, 0, plot.Height, Font.Height * 2), centro);
                g.Restore(estado);
            }

            g.SetClip(plot);
            int cor = 0;
            foreach (Series series in Series)
            {
                PointF[] pontos = series.Points.Select(p => new PointF(
                    (float)(plot.Left + (p.XValue - xMin) / (xMax - xMin) * plot.Width),
                    (float)(plot.Bottom - (p.YValues[0] - yMin) / (yMax - yMin) * plot.Height))).ToArray();
                Color color = Cores[cor++ % Cores.Length];
                using (Pen pen = new Pen(color, 2))
                using (Brush brush = new SolidBrush(color))
                {
                    if (series.ChartType == SeriesChartType.Point || pontos.Length == 1)
                        foreach (PointF p in pontos)
                            g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                    else if (series.ChartType == SeriesChartType.Spline && pontos.Length > 2)
                        g.DrawCurve(pen, pontos);
                    else if (pontos.Length > 1)
                        g.DrawLines(pen, pontos);
                }
            }
            g.ResetClip();
        }

        /// <summary>
        /// An axis limit left unset (NaN) follows the data, or the fallback without data.
        /// </summary>
        private static double Limit(double set, double[] values, Func<double[], double> pick, double fallback)
        {
            if (!double.IsNaN(set))
                return set;
            return values.Length == 0 ? fallback : pick(values);
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, ChartArea item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
        }

        internal Chart Chart { get; set; }

        public string Name { get; set; } = string.Empty;

        public Axis AxisX { get; }

        public Axis AxisY { get; }
    }

    public class Axis
    {
        private readonly ChartArea area;
        private double minimum = double.NaN;
        private double maximum = double.NaN;
        private string title = string.Empty;

        internal Axis(ChartArea area)
        {
            this.area = area;
        }

        public double Minimum { get { return minimum; } set { minimum = value; area.Chart?.Invalidate(); } }

        public double Maximum { get { return maximum; } set { maximum = value; area.Chart?.Invalidate(); } }

        public string Title { get { return title; } set { title = value; area.Chart?.Invalidate(); } }
    }

    public class Legend
    {
        public string Name { get; set; } = string.Empty;
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        internal Chart Chart { get; set; }

        public string ChartArea { get; set; } = string.Empty;

        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;

        public string Legend { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public ChartValueType XValueType { get; set; }

        public ChartValueType YValueType { get; set; }

        public DataPointCollection Points { get; }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; }

        public double[] YValues { get; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Chart?.Invalidate();
        }
    }
}
