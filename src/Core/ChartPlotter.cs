using System.Windows.Forms.DataVisualization.Charting;

namespace Core
{
    /// <summary>
    /// Draws the torque screens' samples. MainChart takes the live readings and SecondChart the
    /// reference or time curve. Every chart handed in must have at least one ChartArea; the
    /// first one is the one configured and read.
    /// </summary>
    internal class ChartPlotter
    {
        public Chart MainChart { get; set; }
        public Chart SecondChart { get; set; }
        public bool DrawDirect { get; set; }

        /// <summary>
        /// Both axes start at 0. Note the order of the limits: Y before X.
        /// </summary>
        public void ConfigureAxes(Chart chart, int maxY, int maxX, bool ajustar, string xTitle, string yTitle)
        {
            ChartArea area = chart.ChartAreas[0];
            area.AxisX.Minimum = 0;
            area.AxisY.Minimum = 0;
            area.AxisX.Maximum = maxX;
            area.AxisY.Maximum = maxY;
            area.AxisX.Title = xTitle;
            area.AxisY.Title = yTitle;
        }

        /// <summary>
        /// Adds xy[0], xy[1] to the chart's first series. After Series.Clear the chart has none,
        /// so a series on the first area is created: a line when continuo, else points.
        /// </summary>
        public void PlotSample(Chart chart, double[] xy, bool continuo)
        {
            if (chart.Series.Count == 0)
            {
                Series series = new Series();
                series.ChartArea = chart.ChartAreas[0].Name;
                series.ChartType = continuo ? SeriesChartType.Line : SeriesChartType.Point;
                chart.Series.Add(series);
            }
            chart.Series[0].Points.AddXY(xy[0], xy[1]);
        }

        /// <summary>
        /// Empties MainChart's points. The reference curve on SecondChart stays.
        /// </summary>
        public void ClearData()
        {
            foreach (Series series in MainChart.Series)
                series.Points.Clear();
        }

        public double GetMaxX(Chart chart)
        {
            return chart.ChartAreas[0].AxisX.Maximum;
        }

        public double GetMaxY(Chart chart)
        {
            return chart.ChartAreas[0].AxisY.Maximum;
        }
    }
}
