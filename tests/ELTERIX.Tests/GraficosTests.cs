/*
 * Exercises ChartPlotter on bare Chart controls: axis setup and its read-back, series creation by
 * PlotSample, how ClearData treats the main and second charts differently, and PNG export. It also
 * follows Form1's path into the TorqueGenerico screen. NovoGrafico supplies a 400 by 300 chart
 * with one area and one line series; one test clears that series to see PlotSample build its own.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using App.Strings;
using Core;
using Xunit;

namespace ELTERIX.Tests
{
    public class GraficosTests
    {
        private static Chart NovoGrafico()
        {
            Chart chart = new Chart { Size = new Size(400, 300) };
            chart.ChartAreas.Add(new ChartArea { Name = "area" });
            chart.Series.Add(new Series { ChartArea = "area", ChartType = SeriesChartType.Line });
            return chart;
        }

        [Fact]
        public void ConfigureAxes_TakesYBeforeX_AndGetMaxReadsThemBack()
        {
            ChartPlotter plotter = new ChartPlotter();
            Chart chart = NovoGrafico();

            // ConfigureAxes takes the Y maximum before the X maximum: 500 goes to Y and 600 to X,
            // as the GetMax asserts confirm.
            plotter.ConfigureAxes(chart, 500, 600, true, "rpm", "torque");

            Assert.Equal(600, plotter.GetMaxX(chart));
            Assert.Equal(500, plotter.GetMaxY(chart));
            Assert.Equal(0, chart.ChartAreas[0].AxisX.Minimum);
            Assert.Equal("rpm", chart.ChartAreas[0].AxisX.Title);
            Assert.Equal("torque", chart.ChartAreas[0].AxisY.Title);
        }

        [Fact]
        public void PlotSample_AfterSeriesClear_CreatesASeries()
        {
            ChartPlotter plotter = new ChartPlotter();
            Chart chart = NovoGrafico();
            // With no series left, PlotSample must add one, and the second sample must go into
            // that same series, giving one series of two points.
            chart.Series.Clear();

            plotter.PlotSample(chart, new double[] { 1000, 350 }, false);
            plotter.PlotSample(chart, new double[] { 1500, 420 }, false);

            Assert.Single(chart.Series);
            // With false as the last argument the created series is of points; with true, below,
            // it is a line.
            Assert.Equal(SeriesChartType.Point, chart.Series[0].ChartType);
            Assert.Equal(new[] { 1000.0, 1500.0 }, chart.Series[0].Points.Select(p => p.XValue));
            Assert.Equal(420, chart.Series[0].Points[1].YValues[0]);

            chart.Series.Clear();
            plotter.PlotSample(chart, new double[] { 2, 350 }, true);
            Assert.Equal(SeriesChartType.Line, chart.Series[0].ChartType);
        }

        [Fact]
        public void ClearData_EmptiesMainChart_AndKeepsTheReferenceCurve()
        {
            ChartPlotter plotter = new ChartPlotter { MainChart = NovoGrafico(), SecondChart = NovoGrafico() };
            plotter.PlotSample(plotter.MainChart, new double[] { 1, 2 }, false);
            plotter.PlotSample(plotter.SecondChart, new double[] { 3, 4 }, false);

            // ClearData empties only the main chart's series, and the second chart keeps its one
            // point.
            plotter.ClearData();

            Assert.Empty(plotter.MainChart.Series[0].Points);
            Assert.Single(plotter.SecondChart.Series[0].Points);
        }

        [Fact]
        public void SaveImage_WritesAPngHoldingThePlottedLine()
        {
            ChartPlotter plotter = new ChartPlotter();
            Chart chart = NovoGrafico();
            plotter.ConfigureAxes(chart, 100, 100, true, "x", "y");
            plotter.PlotSample(chart, new double[] { 0, 0 }, false);
            plotter.PlotSample(chart, new double[] { 100, 100 }, false);
            string arquivo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");

            chart.SaveImage(arquivo, ChartImageFormat.Png);

            Assert.Equal("PNG", FormatoDaImagem(arquivo));
            using (Bitmap imagem = new Bitmap(arquivo))
            {
                // The series' pixels: the rising line from (0, 0) to (100, 100), nothing else is blue.
                Point[] linha = (from x in Enumerable.Range(0, imagem.Width)
                                 from y in Enumerable.Range(0, imagem.Height)
                                 let c = imagem.GetPixel(x, y)
                                 where c.B > c.R + 60
                                 select new Point(x, y)).ToArray();
                Assert.True(linha.Length > 200, "only " + linha.Length + " pixels of the line");
                Point alto = linha.OrderBy(p => p.Y).First();
                Point baixo = linha.OrderBy(p => p.Y).Last();
                // Image Y grows downward, so the topmost pixel belongs to (100, 100) and the
                // bottommost to (0, 0). The line rises left to right only if the top pixel lies
                // more than 200 pixels to the right.
                Assert.True(alto.X > baixo.X + 200);
            }
        }

        private static string FormatoDaImagem(string arquivo)
        {
            // Byte 0 of a PNG signature is not a letter, and bytes 1 to 3 spell the format name
            // that the caller compares.
            byte[] cabecalho = File.ReadAllBytes(arquivo).Take(4).ToArray();
            return System.Text.Encoding.ASCII.GetString(cabecalho, 1, 3);
        }

        [Fact]
        public void Form1_OpensTorqueGenerico_WithTheTruckAndReportFields_AndItsChartsSetUp()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // The same model text is expected back later in Relatorio.Rel_Modelo.
                Ui.EscolherCaminhao(form, StringTable.GetString455(), StringTable.CachedString1810());
                Ui.Field<TextBox>(form, "txtResponsavel").Text = "Inspetor";
                Ui.Field<TextBox>(form, "txtPlaca").Text = "ABC1234";

                // The click opens TorqueGenerico, and any modal dialog raised during the 2500 ms
                // pump is answered No.
                Ui.WhileModal(() =>
                {
                    Ui.Field<Button>(form, "btnTorqueGenerico").PerformClick();
                    Ui.Pump(2500);
                }, dialog => dialog.DialogResult = DialogResult.No);

                TorqueGenerico tela = Application.OpenForms.OfType<TorqueGenerico>().Single();
                // Form1 hands TorqueGenerico its own Caminhao instance, plus the inspector and
                // plate typed into its fields.
                Assert.Same(form.Caminhao, tela.TestTruck);
                Assert.Equal("Inspetor", tela.Relatorio.Rel_Nome_Tecnico);
                Assert.Equal("ABC1234", tela.Relatorio.Rel_Placa);
                Assert.Equal(StringTable.CachedString1810(), tela.Relatorio.Rel_Modelo);
                Assert.Equal(form.Caminhao.TorqueMax.ToString(), Ui.Field<Label>(tela, "LblTorqueMax").Text);
                Chart ch500 = Ui.Field<Chart>(tela, "Ch500");
                Chart ch3000 = Ui.Field<Chart>(tela, "Ch3000");
                // Ch500 gets the 600 by 500 axes used in the ConfigureAxes test, and Ch3000 an X
                // maximum of 20.
                Assert.Equal(600, ch500.ChartAreas[0].AxisX.Maximum);
                Assert.Equal(500, ch500.ChartAreas[0].AxisY.Maximum);
                Assert.Equal(20, ch3000.ChartAreas[0].AxisX.Maximum);
                Assert.Equal(StringTable.LoadString2154(), ch3000.ChartAreas[0].AxisX.Title);
                Assert.True(File.Exists(StringTable.LoadString2155()));
                // Closing the screen keeps it out of Application.OpenForms, where a later OfType
                // Single would find it.
                tela.Close();
            }
        }
    }
}
