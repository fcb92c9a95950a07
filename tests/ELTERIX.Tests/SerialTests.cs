/*
 * Runs PortReader, DebugSerial and TorqueGenerico against a serial device on /dev/ttyUSB0. Each
 * PortReader test first lets ApplyPortSettings pick and configure the port through Descobrir, then
 * reads one kind of message and checks only the shape of the decoded text with regular
 * expressions. xUnit builds a new instance per test, so the constructor runs the launcher's Patch
 * before every one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using App.Strings;
using Core;
using Xunit;

namespace ELTERIX.Tests
{
    /// <summary>
    /// The serial jobs against the device stand-in, which tests/run.sh starts on the other end of
    /// /dev/ttyUSB0; this process runs with the pty shim, and the launcher's patch raises
    /// DataReceived.
    /// </summary>
    public class SerialTests
    {
        public SerialTests()
        {
            SerialLauncher.Launcher.Patch();
        }

        private static PortReader Descobrir(out SerialPort port)
        {
            PortReader reader = new PortReader();
            port = new SerialPort();
            // A false result from ApplyPortSettings fails the test before any read is attempted.
            Assert.True(reader.ApplyPortSettings(port));
            return reader;
        }

        /// <summary>
        /// GetString1 is the empty text in the real table; the readers start from it.
        /// </summary>
        private static string SemVazio(string texto)
        {
            // Removing the start text lets the patterns anchor on digits alone.
            return texto.Replace(StringTable.GetString1(), string.Empty);
        }

        [Fact]
        public void ApplyPortSettings_FindsTheDevicesPort_AndLeavesItClosed()
        {
            Descobrir(out SerialPort port);

            Assert.Equal("/dev/ttyUSB0", port.PortName);
            // ApplyPortSettings only chooses and configures the port, so the read calls later
            // receive it closed.
            Assert.False(port.IsOpen);
        }

        /// <summary>
        /// Two reads in a row on one reader: the second decodes its own reply only.
        /// </summary>
        [Fact]
        public void ReadTruckMessage_Binary_V_GivesEverySection()
        {
            PortReader reader = Descobrir(out SerialPort port);

            for (int leituras = 0; leituras < 2; leituras++)
            {
                string leitura = reader.ReadTruckMessage(port, new Truck { MsgLeituraID = 'V' });

                // The reply splits on the separator into six parts. Each of the first five starts
                // with its own label followed by a fixed count of digits, and the sixth is not
                // checked.
                string[] secoes = leitura.Split(new[] { StringTable.GetString95() }, StringSplitOptions.None);
                Assert.Equal(6, secoes.Length);
                Assert.Matches("^" + StringTable.GetString86() + "[0-9]{17}$", secoes[0]);
                Assert.Matches("^" + StringTable.GetString91() + "[0-9]{7}$", secoes[1]);
                // This section holds five 0 or 1 flags, then four digits, then a closing 0.
                Assert.Matches("^" + StringTable.GetString92() + "[01]{5}[0-9]{4}0$", secoes[2]);
                Assert.Matches("^" + StringTable.GetString93() + "[0-9]{7}$", secoes[3]);
                Assert.Matches("^" + StringTable.GetString94() + "1[0-9]{7}$", secoes[4]);
            }
        }

        [Fact]
        public void ReadTruckMessage_Text_E_GivesHourMeterDistanceAndHours()
        {
            PortReader reader = Descobrir(out SerialPort port);

            string leitura = reader.ReadTruckMessage(port, new Truck { MsgLeituraID = 'E' });

            // For 'E' the whole reading must match the first labelled section alone: one label and
            // 17 digits.
            Assert.Matches("^" + StringTable.GetString86() + "[0-9]{17}$", SemVazio(leitura));
        }

        [Fact]
        public void ReadKeyValue_SplitsTheTwoValuesByTheirMarkers()
        {
            PortReader reader = Descobrir(out SerialPort port);

            TextPair par = reader.ReadKeyValue(port);

            Assert.Matches("^[0-9]{7}$", SemVazio(par.First));
            Assert.Matches("^[0-9]{7}$", SemVazio(par.Second));
            // Different values show that the two markers were not resolved to the same field.
            Assert.NotEqual(SemVazio(par.First), SemVazio(par.Second));
        }

        [Fact]
        public void ReadResponse_DecodesTheFiveRecordsOfCharCodes()
        {
            PortReader reader = Descobrir(out SerialPort port);

            // Five records of seven digits give the 35 digits expected.
            Assert.Matches("^[0-9]{35}$", reader.ReadResponse(port));
        }

        [Fact]
        public void DebugSerial_AnswersEachRuleOncePerChunk()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "pty-" + Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            string a = Path.Combine(pasta, "a"), b = Path.Combine(pasta, "b");
            // socat links two pseudo-terminals at a and b. DebugSerial connects to a, and the test
            // writes and reads on b as the far end.
            using (Process socat = Process.Start("socat", $"pty,raw,echo=0,link={a} pty,raw,echo=0,link={b}"))
            using (DebugSerial debug = new DebugSerial())
            using (SerialPort outraPonta = new SerialPort(b))
            {
                try
                {
                    // The pause gives socat time to create both links before they are opened.
                    Ui.Pump(500);
                    debug.Show();
                    Ui.Field<ComboBox>(debug, "cbSerialPort").Text = a;
                    Ui.Field<Button>(debug, "buttonConnect").PerformClick();
                    outraPonta.Open();

                    outraPonta.Write("yVD");
                    string resposta = string.Empty;
                    // The loop reads until at least 10 characters arrive or 100 rounds of 30 ms
                    // pass, about 3 s. It pumps the UI so DebugSerial's handlers run on this
                    // thread.
                    for (int i = 0; i < 100 && resposta.Length < 10; i++)
                    {
                        Ui.Pump(30);
                        resposta += outraPonta.ReadExisting();
                    }

                    // Both answers must come back once each, in order, so any repeated answer
                    // breaks the equality.
                    Assert.Equal(StringTable.GetString129() + StringTable.GetString183(), resposta);
                }
                finally
                {
                    debug.Close();
                    // Killing socat removes the links even when an assertion has failed.
                    socat.Kill();
                }
            }
        }

        [Fact]
        public void TorqueGenerico_ReceivesTheStreamAfterConnectAndStart_AndPlotsIt()
        {
            // The catalogue truck supplies TorqueMax, which bounds the displayed torque below.
            Truck truck = new AllTrucks().GetTruck(StringTable.GetString1474());
            AllTexts texts = new PortugueseTexts();
            using (TorqueGenerico tela = new TorqueGenerico { TestTruck = truck })
            {
                Button conectar = Ui.Field<Button>(tela, "LblConnect");
                Button iniciar = Ui.Field<Button>(tela, "LblStart");
                Chart ch500 = Ui.Field<Chart>(tela, "Ch500");
                Ui.WhileModal(() =>
                {
                    tela.Show();
                    // Show alone must bring the connect button to the Desconectar text, and the
                    // loop waits up to about 5 s for it.
                    for (int i = 0; i < 100 && conectar.Text != texts.Desconectar(); i++)
                        Ui.Pump(50);
                    Assert.Equal(texts.Desconectar(), conectar.Text);
                    Ui.Pump(1000);
                    // Connected but not started, the chart must stay empty for a full second.
                    Assert.Empty(ch500.Series[0].Points);

                    // The first click starts the run, and within 3 s more than 20 points must
                    // arrive.
                    iniciar.PerformClick();
                    Ui.Pump(3000);

                    Assert.True(ch500.Series[0].Points.Count > 20, "points: " + ch500.Series[0].Points.Count);
                    Assert.Matches("^[0-9]+$", Ui.Field<Label>(tela, "LblRotacao").Text);
                    double torque = double.Parse(Ui.Field<Label>(tela, "LblTorqueAtual").Text);
                    // The shown torque must lie between half of the truck's TorqueMax and all of
                    // it.
                    Assert.InRange(torque, 0.5 * truck.TorqueMax, truck.TorqueMax);

                    // A second click stops the run, after which the button shows the Iniciar text
                    // again.
                    iniciar.PerformClick();
                    Ui.Pump(1500);
                }, dialog => dialog.DialogResult = DialogResult.No);

                Assert.Equal(texts.Iniciar(), iniciar.Text);
                tela.Close();
            }
        }
    }
}
