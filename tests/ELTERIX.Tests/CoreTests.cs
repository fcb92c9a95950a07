/*
 * Tests ADFunction's key lookup, TableFormatter's packing of report fields into lines,
 * EconomyMonitor's bands, statistics and cost, and the files written by DataLogger and
 * RecordExporter. The EconomyMonitor tests all start from Monitor, which assigns a truck of brand
 * GetString61 with optional rpm limits. The file tests write into the working directory under
 * names holding a fresh GUID, so each finds its own file, and they run with the culture switched
 * for the whole test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using App.Strings;
using Core;
using Xunit;

namespace ELTERIX.Tests
{
    public class CoreTests
    {
        [Fact]
        public void ADFunction_FindsAKeysValueOnlyAfterAddADs()
        {
            ADFunction ads = new ADFunction();
            // Before AddADs the table is empty, so a known key gives null.
            Assert.Null(ads.GetAD(StringTable.GetString19()));

            ads.AddADs();

            Assert.Equal(StringTable.GetString20(), ads.GetAD(StringTable.GetString19()));
            Assert.Equal(StringTable.GetString56(), ads.GetAD(StringTable.GetString55()));
            // The lookup goes only from key to value: a value used as a key gives null.
            Assert.Null(ads.GetAD(StringTable.GetString20()));
        }

        [Fact]
        public void TableFormatter_LeavesOutNullFields_AndCutsLongOnes()
        {
            string longo = new string('x', 300);
            string[] linhas = new TableFormatter().TranslateFile(new List<string> { "a", null, "b", longo, "c" });

            // Worked example: the null is dropped, "a" and "b" share a line joined by two spaces,
            // the 300-char field goes on its own line cut to MaxLineLength, and "c" starts the
            // next line.
            Assert.Equal(new[] { "a  b", new string('x', TableFormatter.MaxLineLength), "c" }, linhas);
        }

        [Fact]
        public void TableFormatter_PacksTheReportFieldsIntoAtMostSevenLines()
        {
            List<string> campos = Enumerable.Range(0, 26).Select(i => new string((char)('a' + i), 40)).ToList();

            string[] linhas = new TableFormatter().TranslateFile(campos);

            // Twenty-six fields of forty chars give exactly MaxLines lines, none longer than
            // MaxLineLength.
            Assert.Equal(TableFormatter.MaxLines, linhas.Length);
            Assert.All(linhas, l => Assert.True(l.Length <= TableFormatter.MaxLineLength));
            // Field order is kept, with the first two fields opening the first line.
            Assert.StartsWith(campos[0] + "  " + campos[1], linhas[0]);
        }
    }

    public class EconomyMonitorTests
    {
        private static EconomyMonitor Monitor(int rotMin = 0, int rotMax = 0)
        {
            EconomyMonitor monitor = new EconomyMonitor();
            // With both limits 0, RotationRange's own bands apply, as the first four cases show.
            monitor.AssignTruck(new Truck { Marca = StringTable.GetString61(), validRotMin = rotMin, validRotMax = rotMax });
            return monitor;
        }

        [Theory]
        [InlineData(700f, 0, 0, "1300", "2700")]
        [InlineData(1000f, 0, 0, "1500", "2100")]
        [InlineData(2000f, 0, 0, "1350", "1900")]
        [InlineData(2500f, 0, 0, "1050", "1400")]
        [InlineData(1000f, 1100, 1700, "1100", "1700")]
        public void RotationRange_PicksTheBand_AndTheTrucksLimitsOverrideIt(float referencia, int rotMin, int rotMax, string minimo, string maximo)
        {
            // The reference picks a band, e.g. 1000 gives 1500 to 2100; the last case has the same
            // reference with limits 1100 and 1700 and gets the truck's limits instead. GetString58
            // joins the two ends.
            Assert.Equal(minimo + StringTable.GetString58() + maximo, Monitor(rotMin, rotMax).RotationRange(referencia));
        }

        /// <summary>
        /// Absolute: up to the capacity (500), then flagged up to the brand's maximum (2500), else
        /// 0. Percent: up to 100, then flagged up to the maximum as a share of capacity (500), else 0.
        /// </summary>
        [Theory]
        [InlineData(false, 400, 400)]
        [InlineData(false, 2000, 2000)]
        [InlineData(false, 3000, 0)]
        [InlineData(true, 90, 90)]
        [InlineData(true, 450, 450)]
        [InlineData(true, 600, 0)]
        public void Consumption_KeepsOnlyValuesInsideTheProfilesBand(bool percentual, double valor, double esperado)
        {
            EconomyMonitor monitor = Monitor();
            // The profile is two parts joined by "&"; the second part, GetString63 or GetString62,
            // selects percent or absolute limits.
            monitor.LoadProfile(StringTable.GetString62() + "&" + (percentual ? StringTable.GetString63() : StringTable.GetString62()));
            monitor.Consumption(valor);
            Assert.Equal(esperado, monitor.Consumption());
        }

        [Fact]
        public void Rpm_TracksMinAndMaxOnlyWhileRecording_UntilReset()
        {
            EconomyMonitor monitor = Monitor();
            // Recording is not on yet, so 5000 counts in neither the maximum nor the average.
            monitor.Rpm(5000);
            monitor.Recording(true);
            monitor.Rpm(1500);
            monitor.Rpm(900);
            monitor.Rpm(2000);

            Assert.Equal(900, monitor.MinRpm());
            Assert.Equal(2000, monitor.MaxRpm());
            // (1500 + 900 + 2000) / 3 = 1466.666..., which is returned rounded to two places.
            Assert.Equal(1466.67, monitor.AverageRpm());

            monitor.ResetStatistics();
            // After the reset the minimum reads -10 and the average reads 0, not the last
            // readings.
            Assert.Equal(-10, monitor.MinRpm());
            Assert.Equal(0, monitor.AverageRpm());
        }

        [Fact]
        public void Acceleration_ANegativeReadingCountsAsZero_AlsoInTheMinimum()
        {
            EconomyMonitor monitor = Monitor();
            monitor.Recording(true);
            monitor.Acceleration(2f);
            monitor.Acceleration(-3f);

            // The last reading, -3, is stored as 0, and the minimum is 0 rather than -3.
            Assert.Equal(0f, monitor.Acceleration());
            Assert.Equal(0f, monitor.MinAcceleration());
        }

        /// <summary>
        /// Flow = 14.57 × density (20.9 / (20.9 − 10.45) = 2) × 0.833 × fuel 1 = 24.27, to one
        /// place 24.3; computing the ratio keeps the flow as TripCost.
        /// </summary>
        [Fact]
        public void ComputeRatio_AccelerationProfile_TakesTheFlowFromTheBaseFactor()
        {
            EconomyMonitor monitor = Monitor();
            monitor.LoadProfile(StringTable.GetString62() + "&" + StringTable.GetString62());
            monitor.FuelTotal(1M);
            // 10.45 is half of 20.9, which gives the density of 2 in the sum above.
            monitor.Acceleration(10.45f);

            monitor.ComputeRatio();

            Assert.Equal(24.3M, monitor.TripCost());
        }
    }

    /// <summary>
    /// The session log and the test log name their files after the date and time, whose slashes
    /// the hidden texts would replace; a culture that writes none keeps the name a plain file.
    /// </summary>
    public class RegistrosTests : IDisposable
    {
        private readonly CultureInfo cultura = CultureInfo.CurrentCulture;

        public RegistrosTests()
        {
            // xUnit builds a new instance for each test, so every test here runs under de-DE,
            // whose dates use dots; Dispose puts the old culture back.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = cultura;
        }

        private static string[] LinhasDoArquivo(string prefixo, string nome)
        {
            // Single fails unless exactly one file matches the prefix and name.
            return File.ReadAllLines(Directory.GetFiles(".", prefixo + nome + "*").Single());
        }

        [Fact]
        public void DataLogger_AFailedSaveKeepsTheQueuedLines_ForTheNextSave()
        {
            DataLogger logger = new DataLogger();
            logger.QueueLine("linha1");
            string nome = "sessao" + Guid.NewGuid().ToString("N");

            // The folder does not exist, so the save fails and returns false; the same logger then
            // saves, and the queued line is still written as the last line of the file.
            Assert.False(logger.SaveSession(Path.Combine("pasta-ausente", nome)));
            Assert.True(logger.SaveSession(nome));

            Assert.Equal("linha1", LinhasDoArquivo(StringTable.GetString500(), nome).Last());
        }

        [Fact]
        public void RecordExporter_WritesThePointsHeader_ThenEachRecord()
        {
            RecordExporter exporter = new RecordExporter();
            exporter.SetSource(new MeasurementPoints { Point1X = 350, Point1Y = 1000 });
            exporter.SetRecords(new List<double[]> { new double[] { 1000, 350 } });
            string nome = "teste" + Guid.NewGuid().ToString("N");

            Assert.True(exporter.SaveRecords(nome));

            string[] linhas = LinhasDoArquivo(StringTable.GetString501(), nome);
            // One point and one record give seven lines: the points header comes first, with X
            // then Y, and the record comes last, its two values in the order given.
            Assert.Equal(7, linhas.Length);
            Assert.Equal(StringTable.LoadString2067() + "350" + StringTable.GetString453() + "1000", linhas[0]);
            Assert.Equal(StringTable.GetString87() + "1000" + StringTable.GetString133() + "350" + StringTable.GetString88(), linhas[6]);
        }
    }
}
