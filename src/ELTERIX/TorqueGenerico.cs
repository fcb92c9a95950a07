/*
 * Runs a torque test for one truck: a serial device streams readings, and the form shows them in
 * labels and plots torque against speed on Ch500 and torque against elapsed seconds on Ch3000.
 * Bytes arrive through the port's DataReceived event and are queued onto the UI thread with
 * BeginInvoke. SetText gathers them into SbReceive, ProcessString cuts that text into code:value
 * pairs, and ExtractCodeAndMessage updates labels, DataLogger fields and the point lists. The
 * Connect button, or the Shown event, must open the port before Start is accepted, and readings
 * are dropped until Start sets StartIsClicked. Stopping saves chart images, offers a log and a
 * report built from six speed-band averages, then resets the display after a short delay. A
 * one-second timer adds the time-based points, and a 250 ms timer resets the data indicator image.
 */
#region BibliotecasImportadas

using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using App.Strings;
using Core;

#endregion

namespace ELTERIX
{
    /// <summary>
    /// A single form holds the whole session state: the port, the text buffer, the latest readings,
    /// the point lists and the report object. Everything except the DataReceived handler and the
    /// close thread runs on the UI thread, so these fields are otherwise read and written without
    /// locks.
    /// </summary>
    public class TorqueGenerico : Form
    {
        #region Propriedades

        /// <summary>
        /// All prompts and button captions come from this text set. IsBtnStartTestClicked compares
        /// LblStart.Text with Txts.Iniciar(), so the start/stop state depends on this object
        /// staying the same while a test runs.
        /// </summary>
        public AllTexts Txts { get; set; } = new PortugueseTexts();
        /// <summary>
        /// Supplies TorqueMax, Calculo, Marca, MsgTest and Name to the conversion, averaging,
        /// report and title code. TorqueMax is read once in the constructor, so a truck assigned
        /// later reaches LblTorqueMax only through ShowMaximumTorque or a status message.
        /// </summary>
        public Truck TestTruck { get; set; } = new Truck();
        /// <summary>
        /// Collects chart image paths and the test and reference point sets; ReportGeneration fills
        /// it and then calls LaudoTorqueGenerico until that returns true or the user gives up.
        /// </summary>
        public GeradorRelatorio Relatorio { get; set; } = new GeradorRelatorio();

        #endregion
        #region Atributos
        /// <summary>
        /// Parameterless so SetText can be queued on the UI thread with BeginInvoke from the port's
        /// event thread.
        /// </summary>
        private delegate void SerialInvokeDelegate();
        /// <summary>
        /// Null until GenTryOpenConnection succeeds and set back to null when port settings fail.
        /// SetText and CloseConnectionThread also lock on this object, so a read and a close never
        /// overlap.
        /// </summary>
        SerialPort _serialPort = null;
        /// <summary>
        /// Holds received characters until ProcessString accepts the text as a complete message; it
        /// is replaced with a new builder after each accepted parse and in CleanElementsForReset.
        /// </summary>
        StringBuilder SbReceive = new StringBuilder(StringTable.GetString1());
        /// <summary>
        /// Enabled from construction with a 1000 ms interval; its handler PlotVazaoOverTime returns
        /// early unless a test is running and not paused.
        /// </summary>
        Timer LoopDeExecucao = new Timer();
        #endregion

        #region Arquivos de Teste

        /// <summary>
        /// Draws on both charts: MainChart is Ch500 (torque over speed) and SecondChart is Ch3000
        /// (torque over time, or a loaded reference).
        /// </summary>
        ChartPlotter _Graficos = new ChartPlotter();
        /// <summary>
        /// Each recognized reading stores its raw text in one of this logger's properties;
        /// SaveLogCSV later writes the session under a name the user types.
        /// </summary>
        DataLogger _CleanLogs = new DataLogger();
        /// <summary>
        /// Receives _PontosTeste and the speed/torque list in SaveMTestLog.
        /// </summary>
        RecordExporter _Exporter = new RecordExporter();
        /// <summary>
        /// Six (torque, speed) points of the current test; the FlowSpd methods fill the X values,
        /// and ReportGeneration later replaces the whole set with band averages from the recorded
        /// list.
        /// </summary>
        MeasurementPoints _PontosTeste = new MeasurementPoints();
        /// <summary>
        /// Six points from a previously saved test, produced by PlotReferenceList and passed to the
        /// report as ReadingsAfter.
        /// </summary>
        MeasurementPoints _PontosReferencia = new MeasurementPoints();

        #endregion
        /// <summary>
        /// True between StartBtnClicked and StopBtnClicked. ExtractCodeAndMessage returns before
        /// touching labels when it is false, and the time plot also depends on it.
        /// </summary>
        bool StartIsClicked = false;
        /// <summary>
        /// Toggled by BtnPauseTestScr. While true, labels still update but no points are recorded
        /// or plotted.
        /// </summary>
        bool TestePausado = false;

        #region Variáveis de Imformacoes de Teste
        /// <summary>
        /// Latest torque after conversion: the raw reading when Calculo contains LoadString2093,
        /// otherwise the reading taken as a percentage of TorqueMax.
        /// </summary>
        double _TorqueTest = 0;
        /// <summary>
        /// Latest speed reading; paired with _TorqueTest for each recorded point and used to pick a
        /// speed band.
        /// </summary>
        double _Rotacao = 0;
        /// <summary>
        /// Latest integer status value; set from status messages and reset to 0 on a torque message
        /// when it is above 2600.
        /// </summary>
        double _EstadoMotor = 0;
        double _TorqueMax = 0;
        #endregion

        #region Filas de Calculos
        /// <summary>
        /// Rolling windows, one per speed band, of the last QuantDePontosGraficoTorque torque
        /// readings taken while speed stayed in that band.
        /// </summary>
        Queue<double> _vazao500 = new Queue<double>();
        Queue<double> _vazao1000 = new Queue<double>();
        Queue<double> _vazao1500 = new Queue<double>();
        Queue<double> _vazao2000 = new Queue<double>();
        Queue<double> _vazao2500 = new Queue<double>();
        Queue<double> _vazao3000 = new Queue<double>();
        #endregion
        /// <summary>
        /// Window size for the band queues. It matches PgbStepFlowsRot.Maximum (20) set in
        /// InitializeComponent; the FlowSpd methods assign the queue count to the progress bar's
        /// Value, and a Value above Maximum throws ArgumentOutOfRangeException, so the two must
        /// change together.
        /// </summary>
        int QuantDePontosGraficoTorque = 20;
        /// <summary>
        /// Elapsed test seconds, one per timer tick while running; the X value of the time plot and
        /// the source of the mm:ss label.
        /// </summary>
        double _TempoAtualTeste = 0;
        /// <summary>
        /// Every (speed, torque) pair recorded during the test. ExtractCodeAndMessage stops adding
        /// once the count passes 5000, so the list holds at most 5001 pairs; ReportGeneration
        /// averages it by speed band.
        /// </summary>
        List<double[]> _dotPointsPlotGraphTorqueRot = new List<double[]>();
        /// <summary>
        /// (seconds, torque) pairs added by the one-second timer.
        /// </summary>
        List<double[]> _dotPointsPlotGraphVazoRot = new List<double[]>();
        List<double[]> _dotPointsPlotGraphPressTurbo = new List<double[]>();
        /// <summary>
        /// The band the last FlowSpd call worked on. Entering a different band clears that band's
        /// queue, so its window always restarts from empty.
        /// </summary>
        TorqueRange _nCasaAtual = TorqueRange.None;
        /// <summary>
        /// Ticks every 250 ms and puts the idle image back on PbAlertTorqueMed; ProcessString sets
        /// the data image for each parsed pair, so the indicator shows data only briefly after each
        /// message.
        /// </summary>
        Timer _TimerPopUpPusherIndicator = new Timer();
        private System.ComponentModel.IContainer components = null;

        #region Controles
        private System.Windows.Forms.Label LblText00;
        private System.Windows.Forms.Label LblRotacao;
        private System.Windows.Forms.Panel PnlRotacao;
        private System.Windows.Forms.Panel PnlPressTurbo;
        private System.Windows.Forms.Label LblText01;
        private System.Windows.Forms.Label LblPressTurbo;
        private System.Windows.Forms.Panel PnlStatusEstado;
        private System.Windows.Forms.Label LblText02;
        private System.Windows.Forms.Label LblStatusEstado;
        private System.Windows.Forms.Panel PnlTorqueAtual;
        private System.Windows.Forms.Label LblText03;
        private System.Windows.Forms.Label LblTorqueAtual;
        private System.Windows.Forms.Panel PnlTorqueMax;
        private System.Windows.Forms.Label LblText04;
        private System.Windows.Forms.Label LblTorqueMax;
        private System.Windows.Forms.Panel PnlVazaoDescarga;
        private System.Windows.Forms.Label LblText05;
        private System.Windows.Forms.Label LblVazaoDescargaAtual;
        private System.Windows.Forms.DataVisualization.Charting.Chart Ch500;
        /// <summary>
        /// A Button despite its prefix. Its caption also encodes the test state: Txts.Iniciar()
        /// means idle, any other caption means a test is running or finishing.
        /// </summary>
        private System.Windows.Forms.Button LblStart;
        /// <summary>
        /// Caption switches between Conectar and Desconectar, but ConnectionControl decides what to
        /// do from _serialPort.IsOpen, not from this text.
        /// </summary>
        private System.Windows.Forms.Button LblConnect;
        private System.Windows.Forms.Label LblEdit;
        private System.Windows.Forms.DataVisualization.Charting.Chart Ch3000;
        private System.Windows.Forms.Panel PnlLeituras;
        private System.Windows.Forms.Button BtnShowVideo;
        private System.Windows.Forms.Panel PnlGraficos;
        private System.Windows.Forms.Panel PnlFlowRate;
        private System.Windows.Forms.Label LblText06;
        private System.Windows.Forms.Label LblFlowRate;
        private System.Windows.Forms.Panel PnlSteps;
        private System.Windows.Forms.CheckBox ChkStep3KSpd;
        private System.Windows.Forms.CheckBox ChkStep2kHalfSpd;
        private System.Windows.Forms.CheckBox Chk2kSpd;
        private System.Windows.Forms.CheckBox ChkStep1kHalfSpd;
        private System.Windows.Forms.CheckBox ChkStep1kSpd;
        private System.Windows.Forms.CheckBox Chk00500;
        private System.Windows.Forms.Label LblStepsTitle;
        private System.Windows.Forms.Panel PnlStepProgress;
        private System.Windows.Forms.Label LblStepInstructions;
        private System.Windows.Forms.Label LblText07;
        private System.Windows.Forms.Label LblStepDescription;
        private System.Windows.Forms.Label LblText08;
        private System.Windows.Forms.Panel PnlStep500;
        private System.Windows.Forms.Label LblStep500Title;
        /// <summary>
        /// Maximum is 20 from InitializeComponent; Value is the current band queue count.
        /// </summary>
        private System.Windows.Forms.ProgressBar PgbStepFlowsRot;
        private System.Windows.Forms.Panel PnlStep3000;
        private System.Windows.Forms.Label LblStep3000Value;
        private System.Windows.Forms.Label LblStep3000Done;
        private System.Windows.Forms.Label LblStep3000Title;
        private System.Windows.Forms.Panel PnlStep2500;
        private System.Windows.Forms.Label LblStep2500Value;
        private System.Windows.Forms.Label LblStep2500Done;
        private System.Windows.Forms.Label LblStep2500Title;
        private System.Windows.Forms.Panel PnlStep2000;
        private System.Windows.Forms.Label LblStep2000Value;
        private System.Windows.Forms.Label LblStep2000Done;
        private System.Windows.Forms.Label LblStep2000Title;
        private System.Windows.Forms.Panel PnlStep1500;
        private System.Windows.Forms.Label LblStep1500Value;
        private System.Windows.Forms.Label LblStep1500Done;
        private System.Windows.Forms.Label LblStep1500Title;
        private System.Windows.Forms.Panel PnlStep1000;
        private System.Windows.Forms.Label LblStep1000Value;
        private System.Windows.Forms.Label LblStep1000Done;
        private System.Windows.Forms.Label LblStep1000Title;
        private System.Windows.Forms.Label LblStepInstrExec;
        private System.Windows.Forms.Label LblStepCompleted;
        private System.Windows.Forms.Label TxtStepTestPercent;
        private System.Windows.Forms.Panel PnlScale;
        private System.Windows.Forms.Button BtnUpdateTests;
        private System.Windows.Forms.Label LblMinRot;
        private System.Windows.Forms.Label LblMaxRot;
        /// <summary>
        /// Text is parsed as an integer by BtnUpdateTestsClicked; this and TxtMaxRot sit on
        /// PnlScale, which is created hidden and disabled.
        /// </summary>
        private System.Windows.Forms.ComboBox TxtMinRot;
        private System.Windows.Forms.ComboBox TxtMaxRot;
        private System.Windows.Forms.Label LblScaleTitle;
        private System.Windows.Forms.CheckBox ChkApply3000;
        private System.Windows.Forms.CheckBox ChkApply500;
        private System.Windows.Forms.Panel PnlTime;
        private System.Windows.Forms.Label LblCountRunTime;
        private System.Windows.Forms.Label LblTimeTitle;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.Panel PnlCapture;
        /// <summary>
        /// The five capture radio buttons share PnlCapture, so checking one clears the others; the
        /// checked one picks which report image slot CatchScreenshotOf0300 fills.
        /// </summary>
        private System.Windows.Forms.RadioButton RadioImg0;
        private System.Windows.Forms.RadioButton RadioImg1;
        private System.Windows.Forms.RadioButton RadioImg2;
        private System.Windows.Forms.RadioButton RadioImg3;
        private System.Windows.Forms.Button BtnCapture;
        private System.Windows.Forms.Button BtnPauseTestScr;
        private System.Windows.Forms.Label LblCaptureTitle;
        private System.Windows.Forms.RadioButton RadioImg4;
        private System.Windows.Forms.Label LblMarkImg5;
        private System.Windows.Forms.Label LblMarkImg4;
        private System.Windows.Forms.Label LblMarkImg3;
        private System.Windows.Forms.Label LblMarkImg2;
        private System.Windows.Forms.Label LblMarkImg1;
        /// <summary>
        /// Shows the idle or data image, switched by the indicator timer and ProcessString.
        /// </summary>
        private System.Windows.Forms.PictureBox PbAlertTorqueMed;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because every later step uses the designer-created
        /// controls.
        /// </summary>
        public TorqueGenerico()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;

            // Handler is attached right after enabling; ticks arrive through the message loop, so
            // none can fire before the constructor finishes.
            LoopDeExecucao.Enabled = true;
            LoopDeExecucao.Interval = 1000;
            LoopDeExecucao.Tick += new EventHandler(PlotVazaoOverTime);

            // ConfigureAxes takes the chart, then the Y maximum, then the X maximum, as the
            // rescaling code shows: Ch500 starts at Y 500 and X 600, Ch3000 at Y 500 and X 20
            // seconds.
            _Graficos.MainChart = Ch500;
            _Graficos.DrawDirect = true;
            _Graficos.ConfigureAxes(Ch500, 500, 600, true, StringTable.LoadString2074(), StringTable.LoadString2075());
            _Graficos.SecondChart = Ch3000;
            _Graficos.ConfigureAxes(Ch3000, 500, 20, true, StringTable.LoadString2154(), StringTable.LoadString2075());


            _TorqueTest = 0;
            LblTorqueAtual.Text = _TorqueTest.ToString();
            // Shows the truck's maximum torque as assigned at construction time.
            _TorqueMax = TestTruck.TorqueMax;
            LblTorqueMax.Text = _TorqueMax.ToString();

            _CleanLogs.StartStatusTimer();
            // Saves Ch500 before any data is plotted and gives that path to the report as
            // Rel_difImgBlanc.
            Ch500.SaveImage(StringTable.LoadString2155(), System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
            Relatorio.Rel_difImgBlanc = StringTable.LoadString2155();

            _TimerPopUpPusherIndicator.Interval = 250;
            _TimerPopUpPusherIndicator.Enabled = true;
            _TimerPopUpPusherIndicator.Tick += new EventHandler(PopUpPusherIndicatorTick);
        }
        /// <summary>
        /// Puts the idle image back on every tick, whether or not data arrived since the last one.
        /// </summary>
        private void PopUpPusherIndicatorTick(object sender, EventArgs e)
        {
            PbAlertTorqueMed.Image = ImageProvider.IdleIndicator;
        }
        /// <summary>
        /// Public entry for the owner to refresh the maximum torque from TestTruck and then offer
        /// the edit dialog.
        /// </summary>
        public void ShowMaximumTorque()
        {
            _TorqueMax = TestTruck.TorqueMax;
            LblTorqueMax.Text = _TorqueMax.ToString();
            OfferEditMaximumTorque();
        }
        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, so only the UI-thread work is queued
        /// here and this handler does not wait for it. Any exception from BeginInvoke, such as when
        /// the form has no window handle, is discarded.
        /// </summary>
        private void _serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialInvokeDelegate d = new SerialInvokeDelegate(SetText);
            try
            {
                this.BeginInvoke(d);
            }
            catch
            {

            }


        }
        /// <summary>
        /// Runs on the UI thread through BeginInvoke and reads every byte available at that moment.
        /// The lock on _serialPort keeps CloseConnectionThread from closing the port in the middle
        /// of this read. When an earlier call already drained the data, BytesToRead is 0, nothing
        /// is appended and the accumulated text is parsed again. A read queued before the port was
        /// closed finds nothing to read.
        /// </summary>
        private void SetText()
        {
            lock (_serialPort)
            {
                if (!_serialPort.IsOpen)
                    return;
                // Sized to what is waiting now; bytes that arrive later raise another DataReceived
                // and are read by a later queued call.
                char[] _caracteres = new char[_serialPort.BytesToRead];
                _serialPort.Read(_caracteres, 0, _caracteres.Length);
                for (int i = 0; i < _caracteres.Length; i++)
                    SbReceive.Append(char.ToString(_caracteres[i]));

                // The whole accumulated text is parsed each time, including characters kept from
                // earlier chunks that were not yet accepted.
                string receive = SbReceive.ToString();
                ProcessString(receive);
            }
        }
        /// <summary>
        /// Accepts the buffered text once it contains the GetString344 marker or ends with ']'. It
        /// removes the GetString87 and GetString344 markers, splits on ']', and sends each
        /// segment's text before and after the first ':' to ExtractCodeAndMessage. With the text
        /// A:12]B:3] and no markers, the segments are A:12, B:3 and the empty tail; the tail has no
        /// ':' and is skipped, so codes A and B with values 12 and 3 are handled in that order.
        /// </summary>
        private void ProcessString(string _receivedString)
        {
            var _aux = _receivedString.ToCharArray();
            // Text shorter than two characters cannot be a complete message and stays buffered for
            // the next chunk.
            if (_aux.Length < 2) return;

            bool _bIsValid = _receivedString.Contains(StringTable.GetString344()) ||
                _aux[(_aux.Length - 1)] == ']';
            // Text that is not yet accepted stays in SbReceive so the next chunk is appended to
            // it.
            if (!_bIsValid) return;

            _receivedString = _receivedString.Replace(StringTable.GetString87(), StringTable.GetString1());
            _receivedString = _receivedString.Replace(StringTable.GetString344(), StringTable.GetString1());

            string[] _valores = _receivedString.Split(']');
            int _ponteiro = 0;

            while (_ponteiro < _valores.Length)
            {
                // Accepted text with no ']' at all yields a single segment; the loop exits without
                // parsing anything, but the buffer is still reset below.
                if (_valores.Length < 2)
                {
                    break;
                }
                if (_valores[_ponteiro] == StringTable.GetString1())
                {

                }
                else
                {
                    // Text after a second ':' in a segment is ignored, since only the first two
                    // parts are passed on.
                    string[] _sCodigoMsg = _valores[_ponteiro].Split(':');

                    // Only segments with a ':' count as data, and each one also switches the
                    // indicator to the data image.
                    if (_sCodigoMsg.Length >= 2)
                    {
                        ExtractCodeAndMessage(_sCodigoMsg[0], _sCodigoMsg[1]);
                        if (PbAlertTorqueMed.Image != ImageProvider.DataIndicator)
                            PbAlertTorqueMed.Image = ImageProvider.DataIndicator;

                    }


                }
                _ponteiro++;
            }



            // Runs only for accepted text. A trailing segment after the last ']' was already
            // parsed above when it had a ':', and is not carried into the next chunk.
            SbReceive = new StringBuilder(StringTable.GetString1());
        }
        /// <summary>
        /// Handles one code:value pair. The value must first pass float.TryParse with the current
        /// culture, so the decimal separator follows the machine's settings. Pairs received before
        /// Start are dropped entirely, labels included. A speed or torque pair sets _bHaveNewData;
        /// the other codes only update their label and logger field.
        /// </summary>
        private void ExtractCodeAndMessage(string codeMsg, string valueMsg)
        {
            double _Valor = 0;
            int _iNumEstado = 0;
            bool _bHaveNewData = false;
            if (!IsFloat(valueMsg)) return;
            double.TryParse(valueMsg, out _Valor);
            // This check comes after parsing, so nothing is shown on screen until the test has
            // started.
            if (!StartIsClicked) return;
            if (codeMsg == StringTable.GetString347())
            {
                LblVazaoDescargaAtual.Text = valueMsg;
                _CleanLogs.CalibrationId = valueMsg;
            }
            else if (codeMsg == StringTable.GetString346())
            {
                LblRotacao.Text = valueMsg;
                _Rotacao = _Valor;
                // A speed reading counts as new data, so each speed message records a point
                // pairing it with the last known torque.
                _bHaveNewData = true;
                _CleanLogs.ScanTool = valueMsg;
            }
            else if (codeMsg == StringTable.GetString76())
            {
                LblPressTurbo.Text = valueMsg;
                _CleanLogs.OperatorName = valueMsg;
            }
            else if (codeMsg == StringTable.GetString178())
            {
                LblFlowRate.Text = valueMsg;
                _CleanLogs.EngineCode = valueMsg;
            }
            else if (codeMsg == StringTable.GetString348())
            {
                // A negative torque reading is ignored entirely: no label change, no point.
                if (_Valor >= 0)
                {
                    // Raw text first; the converted value replaces it below.
                    LblTorqueAtual.Text = valueMsg;
                    _TorqueTest = _Valor;
                    // When Calculo contains LoadString2093 the reading is already torque.
                    // Otherwise it is a percentage of TorqueMax: reading 45 with TorqueMax 800 gives
                    // 45 * 800 / 100 = 360.
                    if (TestTruck.Calculo.Contains(StringTable.LoadString2093()))
                        _TorqueTest = _Valor;
                    else
                    {
                        _TorqueTest = (_Valor * TestTruck.TorqueMax) / 100;
                    }

                    // Status values above 2600 are treated as 0 from here on.
                    _EstadoMotor = (_EstadoMotor > 2600) ? 0 : _EstadoMotor;

                    if (TestTruck.Marca == StringTable.GetString331())
                    {
                        // For this brand the status is the reading as a percentage of TorqueMax,
                        // truncated to int. Reading 300 with TorqueMax 800 gives 37, which is shown
                        // in red because it is below 40.
                        _iNumEstado = (int)(_Valor / TestTruck.TorqueMax * 100);
                        LblStatusEstado.Text = _iNumEstado.ToString();
                        if (_iNumEstado < 40)
                            LblStatusEstado.ForeColor = Color.Red;
                        else
                            LblStatusEstado.ForeColor = Color.LimeGreen;
                    }


                    LblTorqueAtual.Text = _TorqueTest.ToString();

                    // A torque message also records a point, pairing it with the last known speed.
                    _bHaveNewData = true;
                    _CleanLogs.ScanDate = valueMsg;
                }
            }
            else if (codeMsg == StringTable.GetString351())
            {
                // For the GetString331 brand the status comes from the torque reading (above), so
                // separate status messages are ignored.
                if (TestTruck.Marca == StringTable.GetString331())
                    return;
                LblStatusEstado.Text = valueMsg;
                // Status must be an integer; a value such as 12.5 passes IsFloat but fails here,
                // so only the label text changes.
                if (int.TryParse(valueMsg, out _iNumEstado))
                {
                    _EstadoMotor = _iNumEstado;
                    // Each valid status message also refreshes the maximum torque label from
                    // TestTruck.
                    _TorqueMax = TestTruck.TorqueMax;
                    LblTorqueMax.Text = _TorqueMax.ToString();
                    if (_iNumEstado < 40)
                        LblStatusEstado.ForeColor = Color.Red;
                    else
                        LblStatusEstado.ForeColor = Color.LimeGreen;

                    _CleanLogs.VehicleModel = valueMsg;
                }
            }

            // Points are recorded only while not paused and only for speed or torque messages.
            if (!TestePausado)
                if (_bHaveNewData)
                {
                    // Once more than 5000 pairs exist, nothing more is recorded or plotted on
                    // Ch500.
                    if (_dotPointsPlotGraphTorqueRot.Count > 5000) return;
                    // The logger gets the truck's maximum torque text and is marked for reporting
                    // with every recorded point.
                    _CleanLogs.StatusText = TestTruck.TorqueMax.ToString();
                    _CleanLogs.ReportEnabled = true;
                    _dotPointsPlotGraphTorqueRot.Add(new double[2] { _Rotacao, _TorqueTest });
                    PlotPressTurboOverSpeed();
                }
        }
        /// <summary>
        /// Maps the current speed to a band, with both ends inclusive: 525 gives Range500, 1050
        /// gives Range1000, 560 gives None. _GetTestResultAndClear uses exclusive upper ends, so
        /// exactly 550 counts as a band here but not there.
        /// </summary>
        private TorqueRange GetStageOverSpd()
        {
            TorqueRange _curStage = TorqueRange.None;

            if (_Rotacao >= 500 && _Rotacao <= 550)
                _curStage = TorqueRange.Range500;
            else
            if (_Rotacao >= 1000 && _Rotacao <= 1050)
                _curStage = TorqueRange.Range1000;
            else
            if (_Rotacao >= 1500 && _Rotacao <= 1550)
                _curStage = TorqueRange.Range1500;
            else
            if (_Rotacao >= 2000 && _Rotacao <= 2050)
                _curStage = TorqueRange.Range2000;
            else
            if (_Rotacao >= 2500 && _Rotacao <= 2550)
                _curStage = TorqueRange.Range2500;
            else
            if (_Rotacao >= 3000 && _Rotacao <= 3050)
                _curStage = TorqueRange.Range3000;

            return _curStage;
        }
        /// <summary>
        /// Sends the current torque to the queue of the band the speed is in. Outside every band,
        /// _nCasaAtual becomes None, so returning to any band restarts that band's window from
        /// empty.
        /// </summary>
        private void GenExecFlowAndPress()
        {
            switch (GetStageOverSpd())
            {
                case TorqueRange.Range500:
                    FlowSpd500();
                    break;
                case TorqueRange.Range1000:
                    FlowSpd1000();
                    break;
                case TorqueRange.Range1500:
                    FlowSpd1500();
                    break;
                case TorqueRange.Range2000:
                    FlowSpd2000();
                    break;
                case TorqueRange.Range2500:
                    FlowSpd2500();
                    break;
                case TorqueRange.Range3000:
                    FlowSpd3000();
                    break;
                case TorqueRange.None:
                    _nCasaAtual = TorqueRange.None;
                    break;

            }
        }
        /// <summary>
        /// Progress as a percentage: Value 5 with Maximum 20 gives 500 / 2000 = 0.25, then 25. A
        /// Maximum of 0 yields a non-finite float, not an exception, because the division is done
        /// in float.
        /// </summary>
        private float _GetProgressBarPercent()
        {
            float _Percent = (PgbStepFlowsRot.Value * 100);
            _Percent = (float)_Percent / (float)(PgbStepFlowsRot.Maximum * 100);
            _Percent *= 100;
            return _Percent;
        }
        /// <summary>
        /// On the first call after entering the band it clears the band queue, unchecks the step
        /// box and zeroes the progress bar. Each call then appends the current torque, dropping the
        /// oldest once the window is full. From the 20th reading on, every call checks the box and
        /// recomputes Point1X from the latest 20 readings through FilaMedia.
        /// </summary>
        private void FlowSpd500()
        {

            if (_nCasaAtual != TorqueRange.Range500)
            {
                _vazao500.Clear();
                _nCasaAtual = TorqueRange.Range500;

                Chk00500.Checked = false;
                PgbStepFlowsRot.Value = 0;
            }

            LblStepDescription.Text = StringTable.LoadString2156();
            LblStepInstructions.Text = StringTable.LoadString2157();
            while (_vazao500.Count >= QuantDePontosGraficoTorque) _vazao500.Dequeue();
            _vazao500.Enqueue(_TorqueTest);

            // Value never exceeds QuantDePontosGraficoTorque, which is why it must not exceed the
            // progress bar's Maximum.
            PgbStepFlowsRot.Value = _vazao500.Count;
            TxtStepTestPercent.Text = StringTable.LoadString2158() + _GetProgressBarPercent().ToString() + StringTable.LoadString2159();

            if (_vazao500.Count < QuantDePontosGraficoTorque)
                return;

            Chk00500.Checked = true;
            _PontosTeste.Point1X = FilaMedia(_vazao500);
            LblStepCompleted.Text = StringTable.LoadString2160();
            LblStepInstrExec.Text = StringTable.LoadString2161() + _PontosTeste.Point1X.ToString();

        }
        /// <summary>
        /// Same steps as FlowSpd500 for speeds 1000 to 1050, using _vazao1000, ChkStep1kSpd and the
        /// LblStep1000 labels, and filling Point2X.
        /// </summary>
        private void FlowSpd1000()
        {
            if (_nCasaAtual != TorqueRange.Range1000)
            {
                _vazao1000.Clear();
                _nCasaAtual = TorqueRange.Range1000;

                ChkStep1kSpd.Checked = false;
                PgbStepFlowsRot.Value = 0;
            }

            LblStepDescription.Text = StringTable.LoadString2162();
            LblStepInstructions.Text = StringTable.LoadString2163();
            if (_vazao1000.Count >= QuantDePontosGraficoTorque) _vazao1000.Dequeue();
            _vazao1000.Enqueue(_TorqueTest);

            PgbStepFlowsRot.Value = _vazao1000.Count;
            TxtStepTestPercent.Text = StringTable.LoadString2158() + _GetProgressBarPercent().ToString() + StringTable.LoadString2159();

            if (_vazao1000.Count < QuantDePontosGraficoTorque)
                return;

            ChkStep1kSpd.Checked = true;
            _PontosTeste.Point2X = FilaMedia(_vazao1000);
            LblStep1000Done.Text = StringTable.LoadString2164();
            LblStep1000Value.Text = StringTable.LoadString2161() + _PontosTeste.Point2X.ToString();

        }
        /// <summary>
        /// Same steps as FlowSpd500 for speeds 1500 to 1550, using _vazao1500, ChkStep1kHalfSpd and
        /// the LblStep1500 labels, and filling Point3X.
        /// </summary>
        private void FlowSpd1500()
        {

            if (_nCasaAtual != TorqueRange.Range1500)
            {
                _vazao1500.Clear();
                _nCasaAtual = TorqueRange.Range1500;

                ChkStep1kHalfSpd.Checked = false;
                PgbStepFlowsRot.Value = 0;
            }

            LblStepDescription.Text = StringTable.LoadString2165();
            LblStepInstructions.Text = StringTable.LoadString2166();
            if (_vazao1500.Count >= QuantDePontosGraficoTorque) _vazao1500.Dequeue();
            _vazao1500.Enqueue(_TorqueTest);

            PgbStepFlowsRot.Value = _vazao1500.Count;
            TxtStepTestPercent.Text = StringTable.LoadString2158() + _GetProgressBarPercent().ToString() + StringTable.LoadString2159();

            if (_vazao1500.Count < QuantDePontosGraficoTorque)
                return;

            ChkStep1kHalfSpd.Checked = true;
            _PontosTeste.Point3X = FilaMedia(_vazao1500);
            LblStep1500Done.Text = StringTable.LoadString2167();
            LblStep1500Value.Text = StringTable.LoadString2161() + _PontosTeste.Point3X.ToString();

        }
        /// <summary>
        /// Same steps as FlowSpd500 for speeds 2000 to 2050, using _vazao2000, Chk2kSpd and the
        /// LblStep2000 labels, and filling Point4X.
        /// </summary>
        private void FlowSpd2000()
        {

            if (_nCasaAtual != TorqueRange.Range2000)
            {
                _vazao2000.Clear();
                _nCasaAtual = TorqueRange.Range2000;

                Chk2kSpd.Checked = false;
                PgbStepFlowsRot.Value = 0;
            }

            LblStepDescription.Text = StringTable.LoadString2168();
            LblStepInstructions.Text = StringTable.LoadString2169();
            if (_vazao2000.Count >= QuantDePontosGraficoTorque) _vazao2000.Dequeue();
            _vazao2000.Enqueue(_TorqueTest);

            PgbStepFlowsRot.Value = _vazao2000.Count;
            TxtStepTestPercent.Text = StringTable.LoadString2158() + _GetProgressBarPercent().ToString() + StringTable.LoadString2159();

            if (_vazao2000.Count < QuantDePontosGraficoTorque)
                return;

            Chk2kSpd.Checked = true;
            _PontosTeste.Point4X = FilaMedia(_vazao2000);
            LblStep2000Done.Text = StringTable.LoadString2170();
            LblStep2000Value.Text = StringTable.LoadString2161() + _PontosTeste.Point4X.ToString();

        }
        /// <summary>
        /// Same steps as FlowSpd500 for speeds 2500 to 2550, using _vazao2500, ChkStep2kHalfSpd and
        /// the LblStep2500 labels, and filling Point5X.
        /// </summary>
        private void FlowSpd2500()
        {

            if (_nCasaAtual != TorqueRange.Range2500)
            {
                _vazao2500.Clear();
                _nCasaAtual = TorqueRange.Range2500;
                ChkStep2kHalfSpd.Checked = false;
                PgbStepFlowsRot.Value = 0;
            }

            LblStepDescription.Text = StringTable.LoadString2171();
            LblStepInstructions.Text = StringTable.LoadString2172();
            if (_vazao2500.Count >= QuantDePontosGraficoTorque) _vazao2500.Dequeue();
            _vazao2500.Enqueue(_TorqueTest);

            PgbStepFlowsRot.Value = _vazao2500.Count;
            TxtStepTestPercent.Text = StringTable.LoadString2158() + _GetProgressBarPercent().ToString() + StringTable.LoadString2159();

            if (_vazao2500.Count < QuantDePontosGraficoTorque)
                return;

            ChkStep2kHalfSpd.Checked = true;
            _PontosTeste.Point5X = FilaMedia(_vazao2500);
            LblStep2500Done.Text = StringTable.LoadString2173();
            LblStep2500Value.Text = StringTable.LoadString2161() + _PontosTeste.Point5X.ToString();

        }
        /// <summary>
        /// Same steps as FlowSpd500 for speeds 3000 to 3050, using _vazao3000, ChkStep3KSpd and the
        /// LblStep3000 labels, and filling Point6X.
        /// </summary>
        private void FlowSpd3000()
        {

            if (_nCasaAtual != TorqueRange.Range3000)
            {
                _vazao3000.Clear();
                _nCasaAtual = TorqueRange.Range3000;
                ChkStep3KSpd.Checked = false;
                PgbStepFlowsRot.Value = 0;
            }

            LblStepDescription.Text = StringTable.LoadString2174();
            LblStepInstructions.Text = StringTable.LoadString2175();
            if (_vazao3000.Count >= QuantDePontosGraficoTorque) _vazao3000.Dequeue();
            _vazao3000.Enqueue(_TorqueTest);

            PgbStepFlowsRot.Value = _vazao3000.Count;
            TxtStepTestPercent.Text = StringTable.LoadString2158() + _GetProgressBarPercent().ToString() + StringTable.LoadString2159();

            if (_vazao3000.Count < QuantDePontosGraficoTorque)
                return;

            ChkStep3KSpd.Checked = true;
            _PontosTeste.Point6X = FilaMedia(_vazao3000);
            LblStep3000Done.Text = StringTable.LoadString2176();
            LblStep3000Value.Text = StringTable.LoadString2161() + _PontosTeste.Point6X.ToString();

        }
        /// <summary>
        /// Called at Start. It empties every band queue and resets _PontosTeste so X (torque) is 0
        /// and Y is the band's nominal speed, 500 through 3000; the recorded plot lists are not
        /// cleared here.
        /// </summary>
        private void ClearFlowAndVarsForTest()
        {
            _vazao3000.Clear();
            _vazao2500.Clear();
            _vazao2000.Clear();
            _vazao1500.Clear();
            _vazao1000.Clear();
            _vazao500.Clear();

            _PontosTeste.Point1X = 0;
            _PontosTeste.Point2X = 0;
            _PontosTeste.Point3X = 0;
            _PontosTeste.Point4X = 0;
            _PontosTeste.Point5X = 0;
            _PontosTeste.Point6X = 0;

            _PontosTeste.Point1Y = 500;
            _PontosTeste.Point2Y = 1000;
            _PontosTeste.Point3Y = 1500;
            _PontosTeste.Point4Y = 2000;
            _PontosTeste.Point5Y = 2500;
            _PontosTeste.Point6Y = 3000;
        }
        /// <summary>
        /// Returns 0 until the window is full. When it is full, it averages the readings; unless
        /// Calculo contains LoadString2093, it then treats that average as a percentage of
        /// TorqueMax. For example, 20 readings averaging 50 with TorqueMax 800 give 50 / 100 * 800
        /// = 400.
        /// </summary>
        private double FilaMedia(Queue<double> _valores)
        {
            double _result = 0;

            if (_valores.Count < QuantDePontosGraficoTorque)
                return _result;

            double[] _valAux = _valores.ToArray();

            foreach (var valor in _valAux)
                _result += valor;

            if (TestTruck.Calculo.Contains(StringTable.LoadString2093()))
                _result /= _valAux.Length;
            else
                _result = ((_result / _valAux.Length) / 100) * TestTruck.TorqueMax;

            return _result;
        }
        /// <summary>
        /// Parse check only; the parsed value is discarded and the caller parses again as double.
        /// </summary>
        private bool IsFloat(string _valor)
        {
            float value = 0;
            bool _result = float.TryParse(_valor, out value);
            return _result;
        }
        /// <summary>
        /// Builds a fresh ADFunction table and looks up the entry keyed by the GetString344 marker
        /// followed by the code, falling back to LoadString2177 when the lookup returns null. The
        /// line joins the current time, that entry and the value, with GetString359 between them.
        /// </summary>
        private void GenLogExecut(string codeMsg, string valueMsg)
        {
            ADFunction funcAD = new ADFunction();
            funcAD.AddADs();

            string _ad = funcAD.GetAD(StringTable.GetString344() + codeMsg);
            if (_ad == null) _ad = StringTable.LoadString2177();
            string _LineLog = DateTime.Now.ToString() + StringTable.GetString359() + _ad
                + StringTable.GetString359() + valueMsg;
        }
        /// <summary>
        /// Runs once when the form first appears: the title gets the truck name, captions are set,
        /// and the connect flow starts without a button press.
        /// </summary>
        private void TorqueGenerico_Shown(object sender, EventArgs e)
        {
            this.Text = StringTable.LoadString2178() + TestTruck.Name;
            InitLabelsAndButtons();
            ConnectionControl();
        }
        /// <summary>
        /// Shows the connection reminder on every call, including when called to disconnect. The
        /// port object is created lazily; after that, each call opens a closed port or closes an
        /// open one.
        /// </summary>
        private void ConnectionControl()
        {
            NotifyUserToConnectBeforeStart();
            // Returns true at once when a port object already exists, so later presses reach the
            // open/close toggle.
            if (!GenTryOpenConnection()) return;
            if (!_serialPort.IsOpen)
                TryOpenCom();
            else
                TryCloseCom();

        }
        /// <summary>
        /// Creates and configures the port only when none exists. The DataReceived handler is
        /// attached before the settings result is checked; on failure the port object is dropped
        /// and the four help messages are shown.
        /// </summary>
        private bool GenTryOpenConnection()
        {
            PortReader _cnfSerialPt = new PortReader();
            bool _Result = false;
            if (_serialPort != null) return true;
            _serialPort = new SerialPort();

            _Result = _cnfSerialPt.ApplyPortSettings(_serialPort);
            _serialPort.DataReceived += new SerialDataReceivedEventHandler(_serialPort_DataReceived);

            if (!_Result)
            {
                _serialPort = null;
                NotifyWhenCantEstConnection();
            }

            return _Result;
        }
        /// <summary>
        /// Shows four messages one after another, each waiting for the user.
        /// </summary>
        private void NotifyWhenCantEstConnection()
        {
            _serialPort = null;
            MessageBox.Show(Txts.AvisoELTERIXNaoEncontrado());
            MessageBox.Show(Txts.AvisoDesligueELTERIX());
            MessageBox.Show(Txts.AvisoMudarPortaUSB());
            MessageBox.Show(Txts.AvisoLigueoElterixNovamente());

        }
        private void NotifyUserToConnectBeforeStart()
        {
            MessageBox.Show(Txts.AvisoConectarConfira00() + Environment.NewLine +
                Txts.AvisoConectarConfira01() + Environment.NewLine +
                Txts.AvisoConectarConfira02());
        }
        /// <summary>
        /// On success the device receives TestTruck.MsgTest. Any exception from Open leaves the
        /// port closed and the label unchanged, and the user is told. The port object is kept, so
        /// the next press retries.
        /// </summary>
        private void TryOpenCom()
        {
            try
            {
                _serialPort.Open();
                LblConnect.Text = Txts.Desconectar();
                MessageBox.Show(Txts.AvisoNaoDesligueoELTERIX());
                StartTestVerifyConnection();
            }
            catch
            {
                MessageBox.Show(Txts.AvisoErroComunicacao());
            }
        }
        /// <summary>
        /// Runs on its own thread. The lock makes Close wait for a SetText read that is in
        /// progress; the IsOpen check is done before taking the lock.
        /// </summary>
        private void CloseConnectionThread()
        {
            if (!_serialPort.IsOpen)
                return;
            lock (_serialPort)
            {
                _serialPort.Close();
            }
        }
        /// <summary>
        /// Join blocks the UI thread until Close returns, so the caption changes only after the
        /// port is closed. No SetText call can be holding the lock at that point, because SetText
        /// runs on this same UI thread.
        /// </summary>
        private void TryCloseCom()
        {
            System.Threading.Thread _trdConnect_Close = new System.Threading.Thread(this.CloseConnectionThread);
            _trdConnect_Close.Start();
            _trdConnect_Close.Join();
            LblConnect.Text = Txts.Conectar();

        }
        private void ConectButtonPressed(object sender, EventArgs e)
        {
            this.ConnectionControl();
        }
        /// <summary>
        /// Setting LblStart to Txts.Iniciar() here is what makes the first Start press count as a
        /// start.
        /// </summary>
        private void InitLabelsAndButtons()
        {
            LblConnect.Text = Txts.Conectar();
            LblStart.Text = Txts.Iniciar();
            LblText00.Text = Txts.Rotacao();
            LblText01.Text = Txts.PressTurbo();
            LblText02.Text = StringTable.LoadString2179();
            LblText03.Text = Txts.TorqueAtual();
            LblText04.Text = Txts.TorqueMax();
            LblText05.Text = Txts.VazaoDescarga();
            LblEdit.Text = Txts.AvisoVazaoDescarga();

        }

        /// <summary>
        /// Asks Yes/No with No as the default. The number dialog accepts digits only, and a
        /// cancelled dialog changes nothing. Text that Convert.ToInt32 rejects, such as a value
        /// beyond Int32 range, throws; the exception is discarded and TorqueMax is left as it was.
        /// </summary>
        private void OfferEditMaximumTorque()
        {
            var _resultMessage = MessageBox.Show(Txts.AvisoTorqueMaxRegistrado() + TestTruck.TorqueMax.ToString() + Txts.AvisoDesejaAlterarValor()
                , Txts.AvisoFechar(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (_resultMessage == DialogResult.No)
                return;

            string _InsertedValue = StringTable.GetString1();
            using (var pageAux = new AddData())
            {
                pageAux.IsNumbersOk = true;
                pageAux.IsLettersOk = false;
                pageAux.Question = Txts.AvisoInsiraValorNovo();
                if (pageAux.ShowDialog() != DialogResult.OK) return;
                _InsertedValue = pageAux.Retorno;
            }
            try
            {
                TestTruck.TorqueMax = Convert.ToInt32(_InsertedValue);
                _TorqueMax = TestTruck.TorqueMax;
                LblTorqueMax.Text = _InsertedValue;
            }
            catch
            {
            }

        }
        /// <summary>
        /// After the user agrees and picks a saved test, both the point list and the curve are
        /// loaded. The chart and _PontosReferencia are built from the point list by
        /// PlotReferenceList.
        /// </summary>
        private void LoadPreviousTest()
        {
            MeasurementPoints _curva = null;
            List<double[]> _pontos = new List<double[]>();
            if (!WantUsePreviousTest()) return;
            using (var pageAux = new ListarTestesSalvos())
            {
                if (pageAux.ShowDialog() != DialogResult.OK) return;
                _curva = pageAux.Curve;
                _pontos = pageAux.Points;
            }
            if (!TestTruck.Calculo.Contains(StringTable.LoadString2093()))
                _curva = ConvertPercentToTorque(_curva);
            PlotReferenceList(_pontos);
        }
        /// <summary>
        /// Changes the passed object in place and returns it. If any X value is above 100, the set
        /// is taken as already absolute and returned unchanged. Otherwise each X is scaled by
        /// TorqueMax / 100: Point1X 45 with TorqueMax 800 becomes 45 * 8 = 360.
        /// </summary>
        private MeasurementPoints ConvertPercentToTorque(MeasurementPoints _pontos)
        {
            MeasurementPoints _result = _pontos;
            if (_result.Point1X > 100 || _result.Point2X > 100 || _result.Point3X > 100 ||
                _result.Point4X > 100 || _result.Point5X > 100 || _result.Point6X > 100)
                return _result;

            _result.Point1X = _result.Point1X * (TestTruck.TorqueMax / 100);
            _result.Point2X = _result.Point2X * (TestTruck.TorqueMax / 100);
            _result.Point3X = _result.Point3X * (TestTruck.TorqueMax / 100);
            _result.Point4X = _result.Point4X * (TestTruck.TorqueMax / 100);
            _result.Point5X = _result.Point5X * (TestTruck.TorqueMax / 100);
            _result.Point6X = _result.Point6X * (TestTruck.TorqueMax / 100);
            return _result;
        }
        /// <summary>
        /// Returns true only on Yes; the dialog defaults to No.
        /// </summary>
        private bool WantUsePreviousTest()
        {
            DialogResult _resultMessage = MessageBox.Show(Txts.DesejaUsaroTesteAnterior(), StringTable.LoadString2180(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            return _resultMessage == DialogResult.Yes;
        }
        /// <summary>
        /// A null set shows LoadString2181 and leaves the reference unchanged. Otherwise it stores
        /// the set as the reference and plots its six points on SecondChart after clearing the
        /// plotter's data.
        /// </summary>
        private void PlotReferencePoints(MeasurementPoints _pontos)
        {
            if (_pontos == null)
            {
                MessageBox.Show(StringTable.LoadString2181());
                return;
            }
            _PontosReferencia = _pontos;
            _Graficos.ClearData();
            _Graficos.PlotSample(_Graficos.SecondChart, _pontos.Point1, false);
            _Graficos.PlotSample(_Graficos.SecondChart, _pontos.Point2, false);
            _Graficos.PlotSample(_Graficos.SecondChart, _pontos.Point3, false);
            _Graficos.PlotSample(_Graficos.SecondChart, _pontos.Point4, false);
            _Graficos.PlotSample(_Graficos.SecondChart, _pontos.Point5, false);
            _Graficos.PlotSample(_Graficos.SecondChart, _pontos.Point6, false);
        }
        /// <summary>
        /// Plots every stored pair on SecondChart, then reduces the same list to six band averages
        /// to use as the reference; a null list only shows a message.
        /// </summary>
        private void PlotReferenceList(List<double[]> _pontos)
        {
            if (_pontos == null)
            {
                MessageBox.Show(StringTable.LoadString2181());
                return;
            }
            _Graficos.ClearData();
            foreach (var _values in _pontos)
                _Graficos.PlotSample(_Graficos.SecondChart, _values, false);
            _PontosReferencia = _GetTestResultAndClear(_pontos);
        }
        /// <summary>
        /// The port may never have been created, so both checks are needed before closing it.
        /// </summary>
        private void TorqueGenerico_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_serialPort == null) return;
            if (!_serialPort.IsOpen) return;
            TryCloseCom();
        }
        /// <summary>
        /// Ignored until the port is open. The caption then decides between start and stop.
        /// </summary>
        private void BtnStartTestClicked(object sender, EventArgs e)
        {

            if (_serialPort == null) return;
            if (!_serialPort.IsOpen) return;

            if (IsBtnStartTestClicked())
                StartBtnClicked();
            else
                StopBtnClicked();
        }
        private bool IsBtnStartTestClicked()
        {
            return LblStart.Text == Txts.Iniciar();
        }
        /// <summary>
        /// Sent right after the port opens; its content comes from the truck.
        /// </summary>
        private void StartTestVerifyConnection()
        {
            _serialPort.Write(TestTruck.MsgTest.ToString());
        }
        /// <summary>
        /// Only enables recording and resets the band state; the plot lists and charts are cleared
        /// by the stop sequence or the Reset button.
        /// </summary>
        private void StartBtnClicked()
        {
            StartIsClicked = true;
            LblStart.Text = Txts.FinalizarEmTeste();
            ClearFlowAndVarsForTest();
        }
        /// <summary>
        /// Recording stops before the Ch500 image is saved, so no new point lands in it.
        /// FinishTestAsync is not awaited: it runs synchronously up to its Task.Delay, so the log
        /// and report dialogs all open inside this click.
        /// </summary>
        private void StopBtnClicked()
        {
            _serialPort.Write(CodeChars.CodeChar10.ToString());
            LblStart.Text = Txts.Iniciar();
            StartIsClicked = false;
            Ch500.SaveImage(StringTable.LoadString2182(), System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
            Task<bool> _finalizacao = FinishTestAsync();
        }
        /// <summary>
        /// Sends CodeChar10, offers the log and the report, then disables the Start button with a
        /// finishing caption so no new test starts during the 500 ms delay. After the delay it
        /// clears the readings and charts and restores the idle caption. CodeChar10 is written at
        /// several points in the stop sequence: here twice, in StopBtnClicked and after a saved
        /// report.
        /// </summary>
        private async Task<bool> FinishTestAsync()
        {
            _serialPort.Write(CodeChars.CodeChar10.ToString());
            SaveLogCSV();
            ReportGeneration();
            LblStart.Text = Txts.BtnIniciarFinalizandoTeste();
            LblStart.Enabled = false;
            MessageBox.Show(Txts.AvisoEncerrandoTeste());
            _serialPort.Write(CodeChars.CodeChar10.ToString());
            await Task.Delay(500);
            CleanElementsForReset();
            LblStart.Text = Txts.Iniciar();
            LblStart.Enabled = true;
            MessageBox.Show(Txts.AvisoTesteEncerrado());
            return true;
        }
        /// <summary>
        /// Resets every reading label to the GetString321 placeholder, the status colour, the
        /// receive buffer, the elapsed time, both point lists and the plotter data. Series.Clear
        /// removes the series objects of both charts, not only their points. The latest readings,
        /// the band queues and StartIsClicked are left as they are.
        /// </summary>
        private void CleanElementsForReset()
        {
            LblVazaoDescargaAtual.Text = StringTable.GetString321();
            LblRotacao.Text = StringTable.GetString321();
            LblPressTurbo.Text = StringTable.GetString321();
            LblFlowRate.Text = StringTable.GetString321();
            LblTorqueAtual.Text = StringTable.GetString321();
            LblStatusEstado.Text = StringTable.GetString321();
            LblStatusEstado.ForeColor = Color.LimeGreen;
            LblTorqueAtual.Text = StringTable.GetString321();
            LblTorqueMax.Text = StringTable.GetString321();
            LblStatusEstado.Text = StringTable.GetString321();
            LblCountRunTime.Text = StringTable.GetString321();

            SbReceive = new StringBuilder(StringTable.GetString1());
            _TempoAtualTeste = 0;

            _dotPointsPlotGraphTorqueRot.Clear();
            _dotPointsPlotGraphVazoRot.Clear();
            _Graficos.ClearData();
            _dotPointsPlotGraphTorqueRot.Clear();

            _Graficos.MainChart.Series.Clear();
            _Graficos.SecondChart.Series.Clear();
        }
        /// <summary>
        /// True when the text contains the GetString129 tag.
        /// </summary>
        private bool HaveSearchTag(string toValidate) { return toValidate.Contains(StringTable.GetString129()); }
        /// <summary>
        /// Replaces characters in the current time text with three Replace calls and uses the
        /// result in two PNG paths, then saves both charts. Images are saved and _PontosTeste is
        /// recomputed even when the user then declines the report. The report is retried until
        /// LaudoTorqueGenerico returns true; answering No to the retry question ends without the
        /// completion messages.
        /// </summary>
        private void ReportGeneration()
        {
            string _time = DateTime.Now.ToString();
            _time = _time.Replace(StringTable.GetString2(), StringTable.GetString1210());
            _time = _time.Replace(StringTable.GetString80(), StringTable.GetString453());
            _time = _time.Replace(StringTable.GetString133(), StringTable.GetString81());

            string _path = StringTable.LoadString2088() + _time + StringTable.LoadString2089();
            string _path2 = StringTable.LoadString2088() + _time + StringTable.LoadString2090();

            Ch500.SaveImage(_path, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
            Ch3000.SaveImage(_path2, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);

            // The step averages from the FlowSpd methods are replaced here with band averages of
            // every recorded (speed, torque) pair.
            _PontosTeste = _GetTestResultAndClear(_dotPointsPlotGraphTorqueRot);
            Relatorio.Rel_dirImg1 = _path;
            Relatorio.Rel_dirImg2 = _path2;

            Relatorio.ReadingsBefore = _PontosTeste;
            Relatorio.Rel_TorkMax = TestTruck.TorqueMax.ToString();
            Relatorio.ReadingsAfter = _PontosReferencia;
            // Default report number, used only until the dialog returns the user's text.
            string _NumReport = StringTable.GetString358();

            if (!AskUserIfWantsSaveReport()) return;
            using (var pageAux = new AddData())
            {
                pageAux.IsNumbersOk = true;
                pageAux.IsLettersOk = true;
                pageAux.Question = Txts.AvisoInsiraNumColeta();
                if (pageAux.ShowDialog() != DialogResult.OK) return;
                _NumReport = pageAux.Retorno;
            }

            Relatorio.Rel_NumRel = _NumReport;
            MessageBox.Show(Txts.AvisoRelatorioSendoGerado());
            bool _cicle = false;
            while (!_cicle)
            {
                _cicle = Relatorio.LaudoTorqueGenerico();
                if (!_cicle)
                    if (WantToRepeatSaveReport()) return;
            }
            _serialPort.Write(CodeChars.CodeChar10.ToString());
            MessageBox.Show(Txts.RelGerado());
            MessageBox.Show(Txts.TesteFinalizado());

        }
        /// <summary>
        /// Groups two-element pairs into six 50-rpm speed bands with exclusive upper ends
        /// ([500,550) up to [3000,3050)) and averages speed and torque within each band; the input
        /// list is not modified. For pairs (510, 300) and (530, 340), Point1Y is 520 and Point1X is
        /// 320. A band with no pairs leaves both values at 0, and pairs outside every band are
        /// ignored.
        /// </summary>
        private MeasurementPoints _GetTestResultAndClear(List<double[]> _pontos)
        {
            MeasurementPoints _API = new MeasurementPoints();
            Queue<double[]> _q500rot = new Queue<double[]>();
            Queue<double[]> _q1000rot = new Queue<double[]>();
            Queue<double[]> _q1500rot = new Queue<double[]>();
            Queue<double[]> _q2000rot = new Queue<double[]>();
            Queue<double[]> _q2500rot = new Queue<double[]>();
            Queue<double[]> _q3000rot = new Queue<double[]>();
            double[] _rot500Valor = new double[2];
            double[] _rot1000Valor = new double[2];
            double[] _rot1500Valor = new double[2];
            double[] _rot2000Valor = new double[2];
            double[] _rot2500Valor = new double[2];
            double[] _rot3000Valor = new double[2];

            double _valAux = 0;
            double _valAux2 = 0;

            foreach (var dot in _pontos)
            {
                // Entries that are not a single (speed, torque) pair are skipped.
                if (dot.Length != 2) continue;
                // The bands do not overlap, so each pair lands in at most one queue even though
                // these are separate ifs.
                if (dot[0] >= 500 && dot[0] < 550) _q500rot.Enqueue(dot);
                if (dot[0] >= 1000 && dot[0] < 1050) _q1000rot.Enqueue(dot);
                if (dot[0] >= 1500 && dot[0] < 1550) _q1500rot.Enqueue(dot);
                if (dot[0] >= 2000 && dot[0] < 2050) _q2000rot.Enqueue(dot);
                if (dot[0] >= 2500 && dot[0] < 2550) _q2500rot.Enqueue(dot);
                if (dot[0] >= 3000 && dot[0] < 3050) _q3000rot.Enqueue(dot);

            }
            double _vlAux1 = 0;
            double _vlAux2 = 0;

            if (_q500rot.Count > 0)
            {

                foreach (var va in _q500rot)
                {
                    _valAux += va[0];
                    _valAux2 += va[1];
                }
                _rot500Valor[0] = (_valAux / _q500rot.Count);
                _rot500Valor[1] = (_valAux2 / _q500rot.Count);

                // The sums are shared by all bands and must be reset before the next band adds to
                // them.
                _valAux = 0;
                _valAux2 = 0;
            }
            if (_q1000rot.Count > 0)
            {

                foreach (var va in _q1000rot)
                {
                    _valAux += va[0];
                    _valAux2 += va[1];
                }
                _rot1000Valor[0] = (_valAux / _q1000rot.Count);
                _rot1000Valor[1] = (_valAux2 / _q1000rot.Count);
                _valAux = 0;
                _valAux2 = 0;
            }
            if (_q1500rot.Count > 0)
            {
                foreach (var va in _q1500rot)
                {
                    _valAux += va[0];
                    _valAux2 += va[1];
                }
                // Stored both in the band array and in _vlAux1/_vlAux2; Point3 is read from the
                // latter, which hold the same values.
                _vlAux1 = (_valAux / _q1500rot.Count);
                _vlAux2 = (_valAux2 / _q1500rot.Count);
                _rot1500Valor[0] = _vlAux1;
                _rot1500Valor[1] = _vlAux2;
                _valAux = 0;
                _valAux2 = 0;

            }
            if (_q2000rot.Count > 0)
            {

                foreach (var va in _q2000rot)
                {
                    _valAux += va[0];
                    _valAux2 += va[1];
                }
                _rot2000Valor[0] = (_valAux / _q2000rot.Count);
                _rot2000Valor[1] = (_valAux2 / _q2000rot.Count);
                _valAux = 0;
                _valAux2 = 0;
            }
            if (_q2500rot.Count > 0)
            {

                foreach (var va in _q2500rot)
                {
                    _valAux += va[0];
                    _valAux2 += va[1];
                }
                _rot2500Valor[0] = (_valAux / _q2500rot.Count);
                _rot2500Valor[1] = (_valAux2 / _q2500rot.Count);
                _valAux = 0;
                _valAux2 = 0;

            }
            if (_q3000rot.Count > 0)
            {

                foreach (var va in _q3000rot)
                {
                    _valAux += va[0];
                    _valAux2 += va[1];
                }
                _rot3000Valor[0] = (_valAux / _q3000rot.Count);
                _rot3000Valor[1] = (_valAux2 / _q3000rot.Count);

            }

            // Y receives the average speed and X the average torque, matching the layout set in
            // ClearFlowAndVarsForTest.
            _API.Point1Y = _rot500Valor[0];
            _API.Point1X = _rot500Valor[1];

            _API.Point2Y = _rot1000Valor[0];
            _API.Point2X = _rot1000Valor[1];

            _API.Point3Y = _vlAux1;
            _API.Point3X = _vlAux2;

            _API.Point4Y = _rot2000Valor[0];
            _API.Point4X = _rot2000Valor[1];

            _API.Point5Y = _rot2500Valor[0];
            _API.Point5X = _rot2500Valor[1];

            _API.Point6Y = _rot3000Valor[0];
            _API.Point6X = _rot3000Valor[1];


            return _API;
        }
        /// <summary>
        /// Returns true when the user answers No, which makes ReportGeneration stop retrying; Yes,
        /// or the default No, decides between another attempt and giving up.
        /// </summary>
        private bool WantToRepeatSaveReport()
        {
            var _resultMessage = MessageBox.Show(Txts.AvisoErroSalvar(), Txts.AvisoFechar(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            return _resultMessage == DialogResult.No;
        }
        /// <summary>
        /// Returns true only on Yes; the default button is No.
        /// </summary>
        private bool AskUserIfWantsSaveReport()
        {
            DialogResult _resultMessage = MessageBox.Show(Txts.AvisoQuerSalvarRelatorio(), Txts.AvisoFechar(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            return _resultMessage == DialogResult.Yes;
        }
        /// <summary>
        /// Asks for a name, then passes _PontosTeste and the recorded speed/torque list to the
        /// exporter and reports whether saving worked; declining either dialog skips the save
        /// without a message.
        /// </summary>
        private void SaveMTestLog()
        {
            string _NameTest = StringTable.GetString1();

            if (!WantSaveTestLog()) return;
            using (var pageAux = new AddData())
            {
                pageAux.IsNumbersOk = true;
                pageAux.IsLettersOk = true;
                pageAux.Question = StringTable.LoadString2183();
                if (pageAux.ShowDialog() != DialogResult.OK) return;
                _NameTest = pageAux.Retorno;
            }


            _Exporter.SetSource(_PontosTeste);
            _Exporter.SetRecords(_dotPointsPlotGraphTorqueRot);

            if (!_Exporter.SaveRecords(_NameTest))
                MessageBox.Show(Txts.AvisoErroSalvarLog());
            else
                MessageBox.Show(Txts.AvisoLogSalvo());

        }
        /// <summary>
        /// Declining the question or cancelling the name dialog skips saving without a message;
        /// otherwise the outcome of SaveSession is shown.
        /// </summary>
        private void SaveLogCSV()
        {
            string _NameTest = StringTable.GetString1();

            if (!WantAddTextOnLog()) return;
            using (var pageAux = new AddData())
            {
                pageAux.IsNumbersOk = true;
                pageAux.IsLettersOk = true;
                pageAux.Question = StringTable.LoadString2183();
                if (pageAux.ShowDialog() != DialogResult.OK) return;
                _NameTest = pageAux.Retorno;
            }


            if (!_CleanLogs.SaveSession(_NameTest))
                MessageBox.Show(Txts.AvisoErroSalvarLog());
            else
                MessageBox.Show(Txts.AvisoLogSalvo());
        }
        /// <summary>
        /// Returns true only on Yes, with No as the default.
        /// </summary>
        private bool WantAddTextOnLog()
        {
            DialogResult _resultMessage = MessageBox.Show(Txts.AddLog(), StringTable.LoadString2180(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            return _resultMessage == DialogResult.Yes;
        }
        /// <summary>
        /// Returns true only on Yes, with No as the default.
        /// </summary>
        private bool WantSaveTestLog()
        {
            DialogResult _resultMessage = MessageBox.Show(Txts.DesejaSalvarTeste(), StringTable.LoadString2180(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            return _resultMessage == DialogResult.Yes;
        }
        /// <summary>
        /// Each tick while a test runs and is not paused adds one second and one (seconds, torque)
        /// point. The idle-caption check returns while idle, and StartIsClicked covers the
        /// finishing phase, when the caption is not Iniciar. X grows by 20 seconds when passed;
        /// since time grows by one per tick, one step is always enough.
        /// </summary>
        private void PlotVazaoOverTime(object sender, EventArgs e)
        {
            int _curMaximumX = (int)_Graficos.GetMaxX(Ch3000);
            int _curMaximumY = (int)_Graficos.GetMaxY(Ch3000);

            if (IsBtnStartTestClicked()) return;
            if (TestePausado) return;
            if (!StartIsClicked) return;

            _TempoAtualTeste++;
            if (_TempoAtualTeste > _curMaximumX)
            {
                _curMaximumX += 20;
                _Graficos.ConfigureAxes(Ch3000, _curMaximumY, _curMaximumX, true, StringTable.LoadString2154(), StringTable.LoadString2075());
            }
            if (_TorqueTest > _curMaximumY)
            {
                // Raises Y in whole steps of 100 to cover the torque: with a maximum of 500 and
                // torque 730, (730 - 500) / 100 + 1 = 3 steps, giving 800.
                int _nPoints = (((int)_TorqueTest - _curMaximumY) / 100) + 1;
                _curMaximumY += (_nPoints * 100);
                _Graficos.ConfigureAxes(Ch3000, _curMaximumY, _curMaximumX, true, StringTable.LoadString2154(), StringTable.LoadString2075());
            }
            _dotPointsPlotGraphVazoRot.Add(new double[2] { _TempoAtualTeste, _TorqueTest });
            PlotVazaoOverSpeed();

            DisplayTime();
        }
        /// <summary>
        /// Formats elapsed seconds as minutes and seconds: 125 gives minutes 2 and seconds 5, each
        /// below 10 and so prefixed with GetString3, joined by GetString133. Minutes have no upper
        /// limit and simply gain digits.
        /// </summary>
        public void DisplayTime()
        {
            int _minutes = ((int)_TempoAtualTeste) / 60;
            int _seconds = ((int)_TempoAtualTeste) % 60;
            string _minString = (_minutes < 10) ? StringTable.GetString3() + _minutes.ToString() : _minutes.ToString();
            string _secString = (_seconds < 10) ? StringTable.GetString3() + _seconds.ToString() : _seconds.ToString();
            LblCountRunTime.Text = _minString + StringTable.GetString133() + _secString;
        }
        /// <summary>
        /// Rescales Ch500 before plotting the new point. X grows by a fixed 200 per call: a speed
        /// of 900 against a maximum of 600 gives 800 on this call and 1000 on the next call that
        /// sees it. Y grows by the same stepped rule as the time plot.
        /// </summary>
        private void PlotPressTurboOverSpeed()
        {
            int _curMaximumX = (int)_Graficos.GetMaxX(Ch500);
            int _curMaximumY = (int)_Graficos.GetMaxY(Ch500);

            if (_Rotacao > _curMaximumX)
            {
                _curMaximumX += 200;
                _Graficos.ConfigureAxes(Ch500, _curMaximumY, _curMaximumX, true, StringTable.LoadString2074(), StringTable.LoadString2075());
            }
            if (_TorqueTest > _curMaximumY)
            {
                int _nPoints = (((int)_TorqueTest - _curMaximumY) / 100) + 1;
                _curMaximumY += (_nPoints * 100);
                _Graficos.ConfigureAxes(Ch500, _curMaximumY, _curMaximumX, true, StringTable.LoadString2074(), StringTable.LoadString2075());
            }

            _Graficos.PlotSample(_Graficos.MainChart, new double[2] { _Rotacao, _TorqueTest }, false);
        }

        /// <summary>
        /// Clears the plotter data, then replots every recorded pair on MainChart.
        /// </summary>
        private void PlotAllPressTurboOverSpeedConsideringList()
        {
            _Graficos.ClearData();
            foreach (var _values in _dotPointsPlotGraphTorqueRot)
                _Graficos.PlotSample(_Graficos.MainChart, _values, false);
        }
        /// <summary>
        /// Plots the latest (seconds, torque) point on SecondChart, passing true as the last
        /// argument where the other plots pass false.
        /// </summary>
        private void PlotVazaoOverSpeed()
        {
            _Graficos.PlotSample(_Graficos.SecondChart, new double[2] { _TempoAtualTeste, _TorqueTest }, true);

        }
        /// <summary>
        /// Opens the instruction dialog, passing GetString1355, the same string used as this form's
        /// name and title.
        /// </summary>
        private void ShowVideoClick(object sender, EventArgs e)
        {
            InstrucoesTeste Inst = new InstrucoesTeste();
            Inst.Set_Instruction(StringTable.GetString1355());
            Inst.ShowDialog();
        }
        private void btnOpenFilesFolder_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Unparseable text falls back to 3500 and 4000. The two values go into the positions
        /// ConfigureAxes uses for the Y and X maxima, and are applied to each chart whose checkbox
        /// is ticked. PnlScale is created hidden and disabled, so this runs only if that panel is
        /// shown.
        /// </summary>
        private void BtnUpdateTestsClicked(object sender, EventArgs e)
        {

            int _max = 0;
            int _min = 0;

            if (!int.TryParse(TxtMaxRot.Text, out _max))
            {
                _max = 3500;
            }
            if (!int.TryParse(TxtMinRot.Text, out _min))
            {
                _min = 4000;
            }

            if (ChkApply500.Checked)
                _Graficos.ConfigureAxes(Ch500, _min, _max, true, StringTable.LoadString2074(), StringTable.LoadString2075());
            if (ChkApply3000.Checked)
                _Graficos.ConfigureAxes(Ch3000, _min, _max, true, StringTable.LoadString2074(), StringTable.LoadString2075());

        }
        /// <summary>
        /// Clears readings and plots without stopping a running test; StartIsClicked and the port
        /// are left as they are.
        /// </summary>
        private void btnSwitchVisi_Click(object sender, EventArgs e)
        {
            CleanElementsForReset();
        }
        private void BtnImg4RotatedClicked(object sender, EventArgs e)
        {
            CatchScreenshotOf0300();


        }
        /// <summary>
        /// Works only while a test is started. The checked radio button picks the slot: RadioImg3
        /// fills M1, RadioImg2 M2, RadioImg1 M3, RadioImg0 M4 and RadioImg4 M5. Both charts are
        /// saved to that slot's paths, the paths go to the report, and the matching mark label is
        /// updated. The closing message is shown even if no radio button is checked.
        /// </summary>
        private void CatchScreenshotOf0300()
        {
            if (!StartIsClicked) return;
            string _dirImg0 = StringTable.GetString1();
            string _dirImg1 = StringTable.GetString1();

            if (RadioImg3.Checked)
            {
                _dirImg0 = StringTable.LoadString2184();
                _dirImg1 = StringTable.LoadString2185();

                Ch500.SaveImage(_dirImg0, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                Ch3000.SaveImage(_dirImg1, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                Relatorio.Rel_difImgM1 = _dirImg0;

                Relatorio.Rel_difImgM1Rot = _dirImg1;
                LblMarkImg1.Text = StringTable.LoadString2186();
            }
            if (RadioImg2.Checked)
            {
                _dirImg0 = StringTable.LoadString2187();
                _dirImg1 = StringTable.LoadString2188();
                Ch500.SaveImage(_dirImg0, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                Ch3000.SaveImage(_dirImg1, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                Relatorio.Rel_difImgM2 = _dirImg0;

                Relatorio.Rel_difImgM2Rot = _dirImg1;
                LblMarkImg2.Text = StringTable.LoadString2186();
            }
            if (RadioImg1.Checked)
            {
                _dirImg0 = StringTable.LoadString2189();
                _dirImg1 = StringTable.LoadString2190();
                Ch500.SaveImage(_dirImg0, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                Ch3000.SaveImage(_dirImg1, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);

                Relatorio.Rel_difImgM3 = _dirImg0;
                Relatorio.Rel_difImgM3Rot = _dirImg1;
                LblMarkImg3.Text = StringTable.LoadString2186();
            }
            if (RadioImg0.Checked)
            {
                _dirImg0 = StringTable.LoadString2191();
                _dirImg1 = StringTable.LoadString2192();
                Ch500.SaveImage(_dirImg0, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                Ch3000.SaveImage(_dirImg1, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                Relatorio.Rel_difImgM4 = _dirImg0;
                Relatorio.Rel_difImgM4Rot = _dirImg1;
                LblMarkImg4.Text = StringTable.LoadString2186();
            }
            if (RadioImg4.Checked)
            {
                _dirImg0 = StringTable.LoadString2193();
                _dirImg1 = StringTable.LoadString2194();
                Ch500.SaveImage(_dirImg0, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                Ch3000.SaveImage(_dirImg1, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                Relatorio.Rel_difImgM5 = _dirImg0;
                Relatorio.Rel_difImgM5Rot = _dirImg1;
                LblMarkImg5.Text = StringTable.LoadString2186();
            }

            MessageBox.Show(StringTable.LoadString2195());
        }
        /// <summary>
        /// The caption is chosen from the state before the flip: pausing shows LoadString2197, and
        /// resuming shows LoadString2196, which is also the caption set at design time.
        /// </summary>
        private void BtnLockTestScreenClicked(object sender, EventArgs e)
        {
            if (TestePausado)
            {
                BtnPauseTestScr.Text = StringTable.LoadString2196();
            }
            else
            {
                BtnPauseTestScr.Text = StringTable.LoadString2197();
            }

            TestePausado = !TestePausado;
        }

        /// <summary>
        /// Disposes both timers along with the designer components, so no tick reaches a disposed
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                LoopDeExecucao.Dispose();
                _TimerPopUpPusherIndicator.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout. Every control name and caption comes from StringTable, and this
        /// is where the click, Shown and FormClosing handlers are wired. PnlScale, PnlSteps and
        /// PnlStepProgress are created hidden at tiny sizes, RadioImg3 starts checked, and
        /// PgbStepFlowsRot.Maximum is set to 20.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TorqueGenerico));
            LblText00 = new System.Windows.Forms.Label();
            LblRotacao = new System.Windows.Forms.Label();
            PnlRotacao = new System.Windows.Forms.Panel();
            PnlPressTurbo = new System.Windows.Forms.Panel();
            LblText01 = new System.Windows.Forms.Label();
            LblPressTurbo = new System.Windows.Forms.Label();
            PnlStatusEstado = new System.Windows.Forms.Panel();
            LblText02 = new System.Windows.Forms.Label();
            LblStatusEstado = new System.Windows.Forms.Label();
            PnlTorqueAtual = new System.Windows.Forms.Panel();
            LblText03 = new System.Windows.Forms.Label();
            LblTorqueAtual = new System.Windows.Forms.Label();
            PnlTorqueMax = new System.Windows.Forms.Panel();
            LblText04 = new System.Windows.Forms.Label();
            LblTorqueMax = new System.Windows.Forms.Label();
            PnlVazaoDescarga = new System.Windows.Forms.Panel();
            LblText05 = new System.Windows.Forms.Label();
            LblVazaoDescargaAtual = new System.Windows.Forms.Label();
            Ch500 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            LblStart = new System.Windows.Forms.Button();
            LblConnect = new System.Windows.Forms.Button();
            LblEdit = new System.Windows.Forms.Label();
            Ch3000 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            PnlLeituras = new System.Windows.Forms.Panel();
            PnlFlowRate = new System.Windows.Forms.Panel();
            LblText06 = new System.Windows.Forms.Label();
            LblFlowRate = new System.Windows.Forms.Label();
            BtnShowVideo = new System.Windows.Forms.Button();
            PnlGraficos = new System.Windows.Forms.Panel();
            BtnCapture = new System.Windows.Forms.Button();
            BtnPauseTestScr = new System.Windows.Forms.Button();
            PnlCapture = new System.Windows.Forms.Panel();
            LblMarkImg5 = new System.Windows.Forms.Label();
            LblMarkImg4 = new System.Windows.Forms.Label();
            LblMarkImg3 = new System.Windows.Forms.Label();
            LblMarkImg2 = new System.Windows.Forms.Label();
            LblMarkImg1 = new System.Windows.Forms.Label();
            LblCaptureTitle = new System.Windows.Forms.Label();
            RadioImg4 = new System.Windows.Forms.RadioButton();
            RadioImg0 = new System.Windows.Forms.RadioButton();
            RadioImg1 = new System.Windows.Forms.RadioButton();
            RadioImg2 = new System.Windows.Forms.RadioButton();
            RadioImg3 = new System.Windows.Forms.RadioButton();
            BtnReset = new System.Windows.Forms.Button();
            PnlTime = new System.Windows.Forms.Panel();
            LblCountRunTime = new System.Windows.Forms.Label();
            LblTimeTitle = new System.Windows.Forms.Label();
            PnlScale = new System.Windows.Forms.Panel();
            ChkApply3000 = new System.Windows.Forms.CheckBox();
            ChkApply500 = new System.Windows.Forms.CheckBox();
            BtnUpdateTests = new System.Windows.Forms.Button();
            LblMinRot = new System.Windows.Forms.Label();
            LblMaxRot = new System.Windows.Forms.Label();
            TxtMinRot = new System.Windows.Forms.ComboBox();
            TxtMaxRot = new System.Windows.Forms.ComboBox();
            LblScaleTitle = new System.Windows.Forms.Label();
            PnlSteps = new System.Windows.Forms.Panel();
            PnlStep3000 = new System.Windows.Forms.Panel();
            LblStep3000Value = new System.Windows.Forms.Label();
            ChkStep3KSpd = new System.Windows.Forms.CheckBox();
            LblStep3000Done = new System.Windows.Forms.Label();
            LblStep3000Title = new System.Windows.Forms.Label();
            PnlStep2500 = new System.Windows.Forms.Panel();
            LblStep2500Value = new System.Windows.Forms.Label();
            ChkStep2kHalfSpd = new System.Windows.Forms.CheckBox();
            LblStep2500Done = new System.Windows.Forms.Label();
            LblStep2500Title = new System.Windows.Forms.Label();
            PnlStep2000 = new System.Windows.Forms.Panel();
            LblStep2000Value = new System.Windows.Forms.Label();
            Chk2kSpd = new System.Windows.Forms.CheckBox();
            LblStep2000Done = new System.Windows.Forms.Label();
            LblStep2000Title = new System.Windows.Forms.Label();
            PnlStep1500 = new System.Windows.Forms.Panel();
            LblStep1500Value = new System.Windows.Forms.Label();
            ChkStep1kHalfSpd = new System.Windows.Forms.CheckBox();
            LblStep1500Done = new System.Windows.Forms.Label();
            LblStep1500Title = new System.Windows.Forms.Label();
            PnlStep1000 = new System.Windows.Forms.Panel();
            LblStep1000Value = new System.Windows.Forms.Label();
            ChkStep1kSpd = new System.Windows.Forms.CheckBox();
            LblStep1000Done = new System.Windows.Forms.Label();
            LblStep1000Title = new System.Windows.Forms.Label();
            PnlStep500 = new System.Windows.Forms.Panel();
            LblStepInstrExec = new System.Windows.Forms.Label();
            LblStepCompleted = new System.Windows.Forms.Label();
            LblStep500Title = new System.Windows.Forms.Label();
            Chk00500 = new System.Windows.Forms.CheckBox();
            LblStepsTitle = new System.Windows.Forms.Label();
            PnlStepProgress = new System.Windows.Forms.Panel();
            TxtStepTestPercent = new System.Windows.Forms.Label();
            PgbStepFlowsRot = new System.Windows.Forms.ProgressBar();
            LblStepInstructions = new System.Windows.Forms.Label();
            LblText07 = new System.Windows.Forms.Label();
            LblStepDescription = new System.Windows.Forms.Label();
            LblText08 = new System.Windows.Forms.Label();
            PbAlertTorqueMed = new System.Windows.Forms.PictureBox();
            PnlRotacao.SuspendLayout();
            PnlPressTurbo.SuspendLayout();
            PnlStatusEstado.SuspendLayout();
            PnlTorqueAtual.SuspendLayout();
            PnlTorqueMax.SuspendLayout();
            PnlVazaoDescarga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Ch500)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Ch3000)).BeginInit();
            PnlLeituras.SuspendLayout();
            PnlFlowRate.SuspendLayout();
            PnlGraficos.SuspendLayout();
            PnlCapture.SuspendLayout();
            PnlTime.SuspendLayout();
            PnlScale.SuspendLayout();
            PnlSteps.SuspendLayout();
            PnlStep3000.SuspendLayout();
            PnlStep2500.SuspendLayout();
            PnlStep2000.SuspendLayout();
            PnlStep1500.SuspendLayout();
            PnlStep1000.SuspendLayout();
            PnlStep500.SuspendLayout();
            PnlStepProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PbAlertTorqueMed)).BeginInit();
            this.SuspendLayout();
            // 
            // LblText00
            // 
            LblText00.AutoSize = true;
            LblText00.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblText00.Location = new System.Drawing.Point(39, 5);
            LblText00.Name = StringTable.LoadString2123();
            LblText00.Size = new System.Drawing.Size(162, 26);
            LblText00.TabIndex = 1;
            LblText00.Text = StringTable.LoadString2074();
            LblText00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblRotacao
            // 
            LblRotacao.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            LblRotacao.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblRotacao.ForeColor = System.Drawing.Color.Lime;
            LblRotacao.Location = new System.Drawing.Point(39, 31);
            LblRotacao.Name = StringTable.GetString394();
            LblRotacao.Size = new System.Drawing.Size(162, 27);
            LblRotacao.TabIndex = 2;
            LblRotacao.Text = StringTable.GetString321();
            LblRotacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PnlRotacao
            // 
            PnlRotacao.Controls.Add(LblText00);
            PnlRotacao.Controls.Add(LblRotacao);
            PnlRotacao.Location = new System.Drawing.Point(2, 37);
            PnlRotacao.Name = StringTable.GetString161();
            PnlRotacao.Size = new System.Drawing.Size(226, 70);
            PnlRotacao.TabIndex = 3;
            // 
            // PnlPressTurbo
            // 
            PnlPressTurbo.Controls.Add(LblText01);
            PnlPressTurbo.Controls.Add(LblPressTurbo);
            PnlPressTurbo.Location = new System.Drawing.Point(3, 111);
            PnlPressTurbo.Name = StringTable.GetString217();
            PnlPressTurbo.Size = new System.Drawing.Size(226, 70);
            PnlPressTurbo.TabIndex = 4;
            // 
            // LblText01
            // 
            LblText01.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblText01.Location = new System.Drawing.Point(3, 10);
            LblText01.Name = StringTable.LoadString2198();
            LblText01.Size = new System.Drawing.Size(220, 25);
            LblText01.TabIndex = 1;
            LblText01.Text = StringTable.LoadString2199();
            LblText01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LblText01.Click += new System.EventHandler(btnOpenFilesFolder_Click);
            // 
            // LblPressTurbo
            // 
            LblPressTurbo.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            LblPressTurbo.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblPressTurbo.ForeColor = System.Drawing.Color.Lime;
            LblPressTurbo.Location = new System.Drawing.Point(39, 35);
            LblPressTurbo.Name = StringTable.LoadString2200();
            LblPressTurbo.Size = new System.Drawing.Size(162, 26);
            LblPressTurbo.TabIndex = 2;
            LblPressTurbo.Text = StringTable.GetString321();
            LblPressTurbo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PnlStatusEstado
            // 
            PnlStatusEstado.Controls.Add(LblText02);
            PnlStatusEstado.Controls.Add(LblStatusEstado);
            PnlStatusEstado.Location = new System.Drawing.Point(3, 185);
            PnlStatusEstado.Name = StringTable.GetString218();
            PnlStatusEstado.Size = new System.Drawing.Size(226, 70);
            PnlStatusEstado.TabIndex = 4;
            // 
            // LblText02
            // 
            LblText02.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblText02.Location = new System.Drawing.Point(3, 9);
            LblText02.Name = StringTable.LoadString2201();
            LblText02.Size = new System.Drawing.Size(220, 26);
            LblText02.TabIndex = 1;
            LblText02.Text = StringTable.LoadString2179();
            LblText02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblStatusEstado
            // 
            LblStatusEstado.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            LblStatusEstado.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblStatusEstado.ForeColor = System.Drawing.Color.Lime;
            LblStatusEstado.Location = new System.Drawing.Point(39, 35);
            LblStatusEstado.Name = StringTable.LoadString2202();
            LblStatusEstado.Size = new System.Drawing.Size(162, 26);
            LblStatusEstado.TabIndex = 2;
            LblStatusEstado.Text = StringTable.GetString321();
            LblStatusEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PnlTorqueAtual
            // 
            PnlTorqueAtual.Controls.Add(LblText03);
            PnlTorqueAtual.Controls.Add(LblTorqueAtual);
            PnlTorqueAtual.Location = new System.Drawing.Point(4, 258);
            PnlTorqueAtual.Name = StringTable.GetString374();
            PnlTorqueAtual.Size = new System.Drawing.Size(225, 70);
            PnlTorqueAtual.TabIndex = 4;
            // 
            // LblText03
            // 
            LblText03.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblText03.Location = new System.Drawing.Point(7, 9);
            LblText03.Name = StringTable.LoadString2121();
            LblText03.Size = new System.Drawing.Size(215, 26);
            LblText03.TabIndex = 1;
            LblText03.Text = StringTable.LoadString2075();
            LblText03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblTorqueAtual
            // 
            LblTorqueAtual.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            LblTorqueAtual.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblTorqueAtual.ForeColor = System.Drawing.Color.Lime;
            LblTorqueAtual.Location = new System.Drawing.Point(39, 35);
            LblTorqueAtual.Name = StringTable.LoadString2203();
            LblTorqueAtual.Size = new System.Drawing.Size(162, 26);
            LblTorqueAtual.TabIndex = 2;
            LblTorqueAtual.Text = StringTable.GetString321();
            LblTorqueAtual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PnlTorqueMax
            // 
            PnlTorqueMax.Controls.Add(LblText04);
            PnlTorqueMax.Controls.Add(LblTorqueMax);
            PnlTorqueMax.Location = new System.Drawing.Point(4, 332);
            PnlTorqueMax.Name = StringTable.GetString378();
            PnlTorqueMax.Size = new System.Drawing.Size(225, 70);
            PnlTorqueMax.TabIndex = 5;
            // 
            // LblText04
            // 
            LblText04.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblText04.Location = new System.Drawing.Point(3, 9);
            LblText04.Name = StringTable.LoadString2204();
            LblText04.Size = new System.Drawing.Size(219, 26);
            LblText04.TabIndex = 1;
            LblText04.Text = StringTable.LoadString2205();
            LblText04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblTorqueMax
            // 
            LblTorqueMax.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            LblTorqueMax.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblTorqueMax.ForeColor = System.Drawing.Color.Lime;
            LblTorqueMax.Location = new System.Drawing.Point(38, 35);
            LblTorqueMax.Name = StringTable.GetString367();
            LblTorqueMax.Size = new System.Drawing.Size(162, 26);
            LblTorqueMax.TabIndex = 2;
            LblTorqueMax.Text = StringTable.GetString321();
            LblTorqueMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PnlVazaoDescarga
            // 
            PnlVazaoDescarga.Controls.Add(LblText05);
            PnlVazaoDescarga.Controls.Add(LblVazaoDescargaAtual);
            PnlVazaoDescarga.Location = new System.Drawing.Point(4, 478);
            PnlVazaoDescarga.Name = StringTable.GetString382();
            PnlVazaoDescarga.Size = new System.Drawing.Size(225, 82);
            PnlVazaoDescarga.TabIndex = 6;
            // 
            // LblText05
            // 
            LblText05.Font = new System.Drawing.Font(StringTable.GetString15(), 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblText05.Location = new System.Drawing.Point(7, 8);
            LblText05.Name = StringTable.GetString423();
            LblText05.Size = new System.Drawing.Size(215, 40);
            LblText05.TabIndex = 1;
            LblText05.Text = StringTable.LoadString2206();
            LblText05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblVazaoDescargaAtual
            // 
            LblVazaoDescargaAtual.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            LblVazaoDescargaAtual.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblVazaoDescargaAtual.ForeColor = System.Drawing.Color.Lime;
            LblVazaoDescargaAtual.Location = new System.Drawing.Point(38, 48);
            LblVazaoDescargaAtual.Name = StringTable.GetString425();
            LblVazaoDescargaAtual.Size = new System.Drawing.Size(162, 26);
            LblVazaoDescargaAtual.TabIndex = 2;
            LblVazaoDescargaAtual.Text = StringTable.GetString321();
            LblVazaoDescargaAtual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ch500
            // 
            chartArea1.Name = StringTable.GetString174();
            Ch500.ChartAreas.Add(chartArea1);
            legend1.Name = StringTable.LoadString2115();
            Ch500.Legends.Add(legend1);
            Ch500.Location = new System.Drawing.Point(228, 8);
            Ch500.Name = StringTable.LoadString2116();
            Ch500.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            series1.ChartArea = StringTable.GetString174();
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.Legend = StringTable.LoadString2115();
            series1.Name = StringTable.LoadString2117();
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            Ch500.Series.Add(series1);
            Ch500.Size = new System.Drawing.Size(696, 290);
            Ch500.TabIndex = 10;
            Ch500.Text = StringTable.LoadString2118();
            // 
            // LblStart
            // 
            LblStart.Font = new System.Drawing.Font(StringTable.GetString15(), 28.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblStart.Location = new System.Drawing.Point(345, 615);
            LblStart.Name = StringTable.GetString408();
            LblStart.Size = new System.Drawing.Size(812, 55);
            LblStart.TabIndex = 19;
            LblStart.Text = StringTable.GetString160();
            LblStart.UseVisualStyleBackColor = true;
            LblStart.Click += new System.EventHandler(BtnStartTestClicked);
            // 
            // LblConnect
            // 
            LblConnect.Font = new System.Drawing.Font(StringTable.GetString15(), 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblConnect.Location = new System.Drawing.Point(32, 615);
            LblConnect.Name = StringTable.GetString215();
            LblConnect.Size = new System.Drawing.Size(310, 55);
            LblConnect.TabIndex = 20;
            LblConnect.Text = StringTable.GetString187();
            LblConnect.UseVisualStyleBackColor = true;
            LblConnect.Click += new System.EventHandler(ConectButtonPressed);
            // 
            // LblEdit
            // 
            LblEdit.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblEdit.Location = new System.Drawing.Point(3, 560);
            LblEdit.Name = StringTable.LoadString2207();
            LblEdit.Size = new System.Drawing.Size(225, 34);
            LblEdit.TabIndex = 21;
            LblEdit.Text = StringTable.LoadString2208();
            LblEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ch3000
            // 
            chartArea2.Name = StringTable.GetString174();
            Ch3000.ChartAreas.Add(chartArea2);
            legend2.Name = StringTable.LoadString2115();
            Ch3000.Legends.Add(legend2);
            Ch3000.Location = new System.Drawing.Point(228, 304);
            Ch3000.Name = StringTable.LoadString2209();
            Ch3000.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            series2.ChartArea = StringTable.GetString174();
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Legend = StringTable.LoadString2115();
            series2.Name = StringTable.LoadString2117();
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            Ch3000.Series.Add(series2);
            Ch3000.Size = new System.Drawing.Size(696, 290);
            Ch3000.TabIndex = 22;
            Ch3000.Text = StringTable.LoadString2118();
            // 
            // PnlLeituras
            // 
            PnlLeituras.BackColor = System.Drawing.SystemColors.ControlLight;
            PnlLeituras.Controls.Add(PbAlertTorqueMed);
            PnlLeituras.Controls.Add(PnlFlowRate);
            PnlLeituras.Controls.Add(PnlRotacao);
            PnlLeituras.Controls.Add(PnlPressTurbo);
            PnlLeituras.Controls.Add(LblEdit);
            PnlLeituras.Controls.Add(PnlStatusEstado);
            PnlLeituras.Controls.Add(PnlTorqueAtual);
            PnlLeituras.Controls.Add(PnlTorqueMax);
            PnlLeituras.Controls.Add(PnlVazaoDescarga);
            PnlLeituras.Location = new System.Drawing.Point(32, 12);
            PnlLeituras.Name = StringTable.GetString386();
            PnlLeituras.Size = new System.Drawing.Size(232, 597);
            PnlLeituras.TabIndex = 23;
            // 
            // PnlFlowRate
            // 
            PnlFlowRate.Controls.Add(LblText06);
            PnlFlowRate.Controls.Add(LblFlowRate);
            PnlFlowRate.Location = new System.Drawing.Point(4, 406);
            PnlFlowRate.Name = StringTable.GetString418();
            PnlFlowRate.Size = new System.Drawing.Size(225, 70);
            PnlFlowRate.TabIndex = 22;
            // 
            // LblText06
            // 
            LblText06.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblText06.Location = new System.Drawing.Point(7, 9);
            LblText06.Name = StringTable.LoadString2210();
            LblText06.Size = new System.Drawing.Size(215, 26);
            LblText06.TabIndex = 1;
            LblText06.Text = StringTable.LoadString2211();
            LblText06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblFlowRate
            // 
            LblFlowRate.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            LblFlowRate.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblFlowRate.ForeColor = System.Drawing.Color.Lime;
            LblFlowRate.Location = new System.Drawing.Point(38, 35);
            LblFlowRate.Name = StringTable.LoadString2212();
            LblFlowRate.Size = new System.Drawing.Size(162, 26);
            LblFlowRate.TabIndex = 2;
            LblFlowRate.Text = StringTable.GetString321();
            LblFlowRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnShowVideo
            // 
            BtnShowVideo.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            BtnShowVideo.Location = new System.Drawing.Point(1165, 615);
            BtnShowVideo.Name = StringTable.GetString406();
            BtnShowVideo.Size = new System.Drawing.Size(122, 55);
            BtnShowVideo.TabIndex = 29;
            BtnShowVideo.Text = StringTable.GetString407();
            BtnShowVideo.UseVisualStyleBackColor = true;
            BtnShowVideo.Click += new System.EventHandler(ShowVideoClick);
            // 
            // PnlGraficos
            // 
            PnlGraficos.BackColor = System.Drawing.SystemColors.ControlLight;
            PnlGraficos.Controls.Add(BtnCapture);
            PnlGraficos.Controls.Add(BtnPauseTestScr);
            PnlGraficos.Controls.Add(PnlCapture);
            PnlGraficos.Controls.Add(BtnReset);
            PnlGraficos.Controls.Add(PnlTime);
            PnlGraficos.Controls.Add(PnlScale);
            PnlGraficos.Controls.Add(PnlSteps);
            PnlGraficos.Controls.Add(PnlStepProgress);
            PnlGraficos.Controls.Add(Ch3000);
            PnlGraficos.Controls.Add(Ch500);
            PnlGraficos.Location = new System.Drawing.Point(270, 12);
            PnlGraficos.Name = StringTable.GetString410();
            PnlGraficos.Size = new System.Drawing.Size(1017, 597);
            PnlGraficos.TabIndex = 30;
            // 
            // BtnCapture
            // 
            BtnCapture.BackColor = System.Drawing.Color.MediumSpringGreen;
            BtnCapture.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            BtnCapture.Location = new System.Drawing.Point(12, 305);
            BtnCapture.Name = StringTable.LoadString2213();
            BtnCapture.Size = new System.Drawing.Size(210, 60);
            BtnCapture.TabIndex = 31;
            BtnCapture.Text = StringTable.LoadString2214();
            BtnCapture.UseVisualStyleBackColor = false;
            BtnCapture.Click += new System.EventHandler(BtnImg4RotatedClicked);
            // 
            // BtnPauseTestScr
            // 
            BtnPauseTestScr.BackColor = System.Drawing.Color.Aquamarine;
            BtnPauseTestScr.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            BtnPauseTestScr.Location = new System.Drawing.Point(12, 370);
            BtnPauseTestScr.Name = StringTable.LoadString2215();
            BtnPauseTestScr.Size = new System.Drawing.Size(210, 60);
            BtnPauseTestScr.TabIndex = 30;
            BtnPauseTestScr.Text = StringTable.LoadString2196();
            BtnPauseTestScr.UseVisualStyleBackColor = false;
            BtnPauseTestScr.Click += new System.EventHandler(BtnLockTestScreenClicked);
            // 
            // PnlCapture
            // 
            PnlCapture.Controls.Add(LblMarkImg5);
            PnlCapture.Controls.Add(LblMarkImg4);
            PnlCapture.Controls.Add(LblMarkImg3);
            PnlCapture.Controls.Add(LblMarkImg2);
            PnlCapture.Controls.Add(LblMarkImg1);
            PnlCapture.Controls.Add(LblCaptureTitle);
            PnlCapture.Controls.Add(RadioImg4);
            PnlCapture.Controls.Add(RadioImg0);
            PnlCapture.Controls.Add(RadioImg1);
            PnlCapture.Controls.Add(RadioImg2);
            PnlCapture.Controls.Add(RadioImg3);
            PnlCapture.Location = new System.Drawing.Point(12, 102);
            PnlCapture.Name = StringTable.LoadString2216();
            PnlCapture.Size = new System.Drawing.Size(210, 174);
            PnlCapture.TabIndex = 29;
            // 
            // LblMarkImg5
            // 
            LblMarkImg5.AutoSize = true;
            LblMarkImg5.Location = new System.Drawing.Point(101, 141);
            LblMarkImg5.Name = StringTable.LoadString2217();
            LblMarkImg5.Size = new System.Drawing.Size(16, 13);
            LblMarkImg5.TabIndex = 10;
            LblMarkImg5.Text = StringTable.GetString392();
            // 
            // LblMarkImg4
            // 
            LblMarkImg4.AutoSize = true;
            LblMarkImg4.Location = new System.Drawing.Point(101, 118);
            LblMarkImg4.Name = StringTable.LoadString2218();
            LblMarkImg4.Size = new System.Drawing.Size(16, 13);
            LblMarkImg4.TabIndex = 9;
            LblMarkImg4.Text = StringTable.GetString392();
            // 
            // LblMarkImg3
            // 
            LblMarkImg3.AutoSize = true;
            LblMarkImg3.Location = new System.Drawing.Point(101, 97);
            LblMarkImg3.Name = StringTable.LoadString2219();
            LblMarkImg3.Size = new System.Drawing.Size(16, 13);
            LblMarkImg3.TabIndex = 8;
            LblMarkImg3.Text = StringTable.GetString392();
            // 
            // LblMarkImg2
            // 
            LblMarkImg2.AutoSize = true;
            LblMarkImg2.Location = new System.Drawing.Point(101, 76);
            LblMarkImg2.Name = StringTable.LoadString2220();
            LblMarkImg2.Size = new System.Drawing.Size(16, 13);
            LblMarkImg2.TabIndex = 7;
            LblMarkImg2.Text = StringTable.GetString392();
            // 
            // LblMarkImg1
            // 
            LblMarkImg1.AutoSize = true;
            LblMarkImg1.Location = new System.Drawing.Point(101, 53);
            LblMarkImg1.Name = StringTable.LoadString2221();
            LblMarkImg1.Size = new System.Drawing.Size(16, 13);
            LblMarkImg1.TabIndex = 6;
            LblMarkImg1.Text = StringTable.GetString392();
            // 
            // LblCaptureTitle
            // 
            LblCaptureTitle.Font = new System.Drawing.Font(StringTable.GetString15(), 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblCaptureTitle.Location = new System.Drawing.Point(9, 14);
            LblCaptureTitle.Name = StringTable.GetString242();
            LblCaptureTitle.Size = new System.Drawing.Size(185, 23);
            LblCaptureTitle.TabIndex = 5;
            LblCaptureTitle.Text = StringTable.LoadString2222();
            LblCaptureTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RadioImg4
            // 
            RadioImg4.AutoSize = true;
            RadioImg4.Location = new System.Drawing.Point(20, 139);
            RadioImg4.Name = StringTable.LoadString2223();
            RadioImg4.Size = new System.Drawing.Size(74, 17);
            RadioImg4.TabIndex = 4;
            RadioImg4.TabStop = true;
            RadioImg4.Text = StringTable.LoadString2224();
            RadioImg4.UseVisualStyleBackColor = true;
            // 
            // RadioImg0
            // 
            RadioImg0.AutoSize = true;
            RadioImg0.Location = new System.Drawing.Point(20, 116);
            RadioImg0.Name = StringTable.LoadString2225();
            RadioImg0.Size = new System.Drawing.Size(74, 17);
            RadioImg0.TabIndex = 3;
            RadioImg0.TabStop = true;
            RadioImg0.Text = StringTable.LoadString2226();
            RadioImg0.UseVisualStyleBackColor = true;
            // 
            // RadioImg1
            // 
            RadioImg1.AutoSize = true;
            RadioImg1.Location = new System.Drawing.Point(20, 93);
            RadioImg1.Name = StringTable.LoadString2227();
            RadioImg1.Size = new System.Drawing.Size(74, 17);
            RadioImg1.TabIndex = 2;
            RadioImg1.TabStop = true;
            RadioImg1.Text = StringTable.LoadString2228();
            RadioImg1.UseVisualStyleBackColor = true;
            // 
            // RadioImg2
            // 
            RadioImg2.AutoSize = true;
            RadioImg2.Location = new System.Drawing.Point(20, 72);
            RadioImg2.Name = StringTable.LoadString2229();
            RadioImg2.Size = new System.Drawing.Size(74, 17);
            RadioImg2.TabIndex = 1;
            RadioImg2.TabStop = true;
            RadioImg2.Text = StringTable.LoadString2230();
            RadioImg2.UseVisualStyleBackColor = true;
            // 
            // RadioImg3
            // 
            RadioImg3.AutoSize = true;
            RadioImg3.Checked = true;
            RadioImg3.Location = new System.Drawing.Point(20, 49);
            RadioImg3.Name = StringTable.LoadString2231();
            RadioImg3.Size = new System.Drawing.Size(74, 17);
            RadioImg3.TabIndex = 0;
            RadioImg3.TabStop = true;
            RadioImg3.Text = StringTable.LoadString2232();
            RadioImg3.UseVisualStyleBackColor = true;
            // 
            // BtnReset
            // 
            BtnReset.BackColor = System.Drawing.Color.SeaGreen;
            BtnReset.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            BtnReset.Location = new System.Drawing.Point(12, 436);
            BtnReset.Name = StringTable.LoadString2233();
            BtnReset.Size = new System.Drawing.Size(210, 60);
            BtnReset.TabIndex = 28;
            BtnReset.Text = StringTable.LoadString2234();
            BtnReset.UseVisualStyleBackColor = false;
            BtnReset.Click += new System.EventHandler(btnSwitchVisi_Click);
            // 
            // PnlTime
            // 
            PnlTime.BackColor = System.Drawing.SystemColors.Control;
            PnlTime.Controls.Add(LblCountRunTime);
            PnlTime.Controls.Add(LblTimeTitle);
            PnlTime.Location = new System.Drawing.Point(12, 8);
            PnlTime.Name = StringTable.GetString445();
            PnlTime.Size = new System.Drawing.Size(210, 88);
            PnlTime.TabIndex = 27;
            // 
            // LblCountRunTime
            // 
            LblCountRunTime.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblCountRunTime.Location = new System.Drawing.Point(15, 48);
            LblCountRunTime.Name = StringTable.LoadString2235();
            LblCountRunTime.Size = new System.Drawing.Size(179, 26);
            LblCountRunTime.TabIndex = 27;
            LblCountRunTime.Text = StringTable.LoadString2236();
            LblCountRunTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblTimeTitle
            // 
            LblTimeTitle.Font = new System.Drawing.Font(StringTable.GetString15(), 18.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblTimeTitle.Location = new System.Drawing.Point(3, 4);
            LblTimeTitle.Name = StringTable.GetString247();
            LblTimeTitle.Size = new System.Drawing.Size(204, 31);
            LblTimeTitle.TabIndex = 26;
            LblTimeTitle.Text = StringTable.LoadString2237();
            // 
            // PnlScale
            // 
            PnlScale.BackColor = System.Drawing.SystemColors.MenuHighlight;
            PnlScale.Controls.Add(ChkApply3000);
            PnlScale.Controls.Add(ChkApply500);
            PnlScale.Controls.Add(BtnUpdateTests);
            PnlScale.Controls.Add(LblMinRot);
            PnlScale.Controls.Add(LblMaxRot);
            PnlScale.Controls.Add(TxtMinRot);
            PnlScale.Controls.Add(TxtMaxRot);
            PnlScale.Controls.Add(LblScaleTitle);
            PnlScale.Enabled = false;
            PnlScale.Location = new System.Drawing.Point(137, 575);
            PnlScale.Name = StringTable.GetString426();
            PnlScale.Size = new System.Drawing.Size(15, 11);
            PnlScale.TabIndex = 25;
            PnlScale.Visible = false;
            // 
            // ChkApply3000
            // 
            ChkApply3000.AutoSize = true;
            ChkApply3000.Location = new System.Drawing.Point(124, 103);
            ChkApply3000.Name = StringTable.LoadString2238();
            ChkApply3000.Size = new System.Drawing.Size(98, 17);
            ChkApply3000.TabIndex = 7;
            ChkApply3000.Text = StringTable.LoadString2239();
            ChkApply3000.UseVisualStyleBackColor = true;
            // 
            // ChkApply500
            // 
            ChkApply500.AutoSize = true;
            ChkApply500.Checked = true;
            ChkApply500.CheckState = System.Windows.Forms.CheckState.Checked;
            ChkApply500.Location = new System.Drawing.Point(18, 103);
            ChkApply500.Name = StringTable.LoadString2240();
            ChkApply500.Size = new System.Drawing.Size(106, 17);
            ChkApply500.TabIndex = 6;
            ChkApply500.Text = StringTable.LoadString2241();
            ChkApply500.UseVisualStyleBackColor = true;
            // 
            // BtnUpdateTests
            // 
            BtnUpdateTests.Location = new System.Drawing.Point(77, 131);
            BtnUpdateTests.Name = StringTable.LoadString2242();
            BtnUpdateTests.Size = new System.Drawing.Size(95, 39);
            BtnUpdateTests.TabIndex = 5;
            BtnUpdateTests.Text = StringTable.LoadString2243();
            BtnUpdateTests.UseVisualStyleBackColor = true;
            BtnUpdateTests.Click += new System.EventHandler(BtnUpdateTestsClicked);
            // 
            // LblMinRot
            // 
            LblMinRot.AutoSize = true;
            LblMinRot.Location = new System.Drawing.Point(25, 72);
            LblMinRot.Name = StringTable.GetString253();
            LblMinRot.Size = new System.Drawing.Size(44, 13);
            LblMinRot.TabIndex = 4;
            LblMinRot.Text = StringTable.LoadString2244();
            // 
            // LblMaxRot
            // 
            LblMaxRot.AutoSize = true;
            LblMaxRot.Location = new System.Drawing.Point(15, 45);
            LblMaxRot.Name = StringTable.GetString257();
            LblMaxRot.Size = new System.Drawing.Size(89, 13);
            LblMaxRot.TabIndex = 3;
            LblMaxRot.Text = StringTable.LoadString2245();
            // 
            // TxtMinRot
            // 
            TxtMinRot.FormattingEnabled = true;
            TxtMinRot.Items.AddRange(new object[] {
            StringTable.GetString1338(),
            StringTable.CachedString2002(),
            StringTable.LoadString2246(),
            StringTable.LoadString2247(),
            StringTable.LoadString2248(),
            StringTable.LoadString2249(),
            StringTable.LoadString2250()});
            TxtMinRot.Location = new System.Drawing.Point(113, 69);
            TxtMinRot.Name = StringTable.LoadString2251();
            TxtMinRot.Size = new System.Drawing.Size(121, 21);
            TxtMinRot.TabIndex = 2;
            TxtMinRot.Text = StringTable.LoadString2248();
            // 
            // TxtMaxRot
            // 
            TxtMaxRot.FormattingEnabled = true;
            TxtMaxRot.Items.AddRange(new object[] {
            StringTable.GetString1338(),
            StringTable.CachedString2002(),
            StringTable.LoadString2246(),
            StringTable.LoadString2247(),
            StringTable.LoadString2248(),
            StringTable.LoadString2249(),
            StringTable.LoadString2250()});
            TxtMaxRot.Location = new System.Drawing.Point(113, 42);
            TxtMaxRot.Name = StringTable.LoadString2252();
            TxtMaxRot.Size = new System.Drawing.Size(121, 21);
            TxtMaxRot.TabIndex = 1;
            TxtMaxRot.Text = StringTable.LoadString2247();
            // 
            // LblScaleTitle
            // 
            LblScaleTitle.AutoSize = true;
            LblScaleTitle.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblScaleTitle.Location = new System.Drawing.Point(84, 13);
            LblScaleTitle.Name = StringTable.GetString234();
            LblScaleTitle.Size = new System.Drawing.Size(84, 26);
            LblScaleTitle.TabIndex = 0;
            LblScaleTitle.Text = StringTable.LoadString2253();
            // 
            // PnlSteps
            // 
            PnlSteps.BackColor = System.Drawing.SystemColors.Highlight;
            PnlSteps.Controls.Add(PnlStep3000);
            PnlSteps.Controls.Add(PnlStep2500);
            PnlSteps.Controls.Add(PnlStep2000);
            PnlSteps.Controls.Add(PnlStep1500);
            PnlSteps.Controls.Add(PnlStep1000);
            PnlSteps.Controls.Add(PnlStep500);
            PnlSteps.Controls.Add(LblStepsTitle);
            PnlSteps.Location = new System.Drawing.Point(158, 575);
            PnlSteps.Name = StringTable.GetString414();
            PnlSteps.Size = new System.Drawing.Size(10, 11);
            PnlSteps.TabIndex = 24;
            PnlSteps.Visible = false;
            // 
            // PnlStep3000
            // 
            PnlStep3000.Controls.Add(LblStep3000Value);
            PnlStep3000.Controls.Add(ChkStep3KSpd);
            PnlStep3000.Controls.Add(LblStep3000Done);
            PnlStep3000.Controls.Add(LblStep3000Title);
            PnlStep3000.Location = new System.Drawing.Point(80, 285);
            PnlStep3000.Name = StringTable.LoadString2254();
            PnlStep3000.Size = new System.Drawing.Size(196, 43);
            PnlStep3000.TabIndex = 14;
            // 
            // LblStep3000Value
            // 
            LblStep3000Value.AutoSize = true;
            LblStep3000Value.Location = new System.Drawing.Point(116, 22);
            LblStep3000Value.Name = StringTable.LoadString2255();
            LblStep3000Value.Size = new System.Drawing.Size(44, 13);
            LblStep3000Value.TabIndex = 13;
            LblStep3000Value.Text = StringTable.LoadString2244();
            // 
            // ChkStep3KSpd
            // 
            ChkStep3KSpd.AutoSize = true;
            ChkStep3KSpd.Enabled = false;
            ChkStep3KSpd.Location = new System.Drawing.Point(6, 21);
            ChkStep3KSpd.Name = StringTable.LoadString2256();
            ChkStep3KSpd.Size = new System.Drawing.Size(15, 14);
            ChkStep3KSpd.TabIndex = 10;
            ChkStep3KSpd.UseVisualStyleBackColor = true;
            // 
            // LblStep3000Done
            // 
            LblStep3000Done.AutoSize = true;
            LblStep3000Done.Location = new System.Drawing.Point(27, 22);
            LblStep3000Done.Name = StringTable.LoadString2257();
            LblStep3000Done.Size = new System.Drawing.Size(51, 13);
            LblStep3000Done.TabIndex = 12;
            LblStep3000Done.Text = StringTable.LoadString2258();
            // 
            // LblStep3000Title
            // 
            LblStep3000Title.AutoSize = true;
            LblStep3000Title.Location = new System.Drawing.Point(3, 5);
            LblStep3000Title.Name = StringTable.LoadString2259();
            LblStep3000Title.Size = new System.Drawing.Size(94, 13);
            LblStep3000Title.TabIndex = 11;
            LblStep3000Title.Text = StringTable.LoadString2260();
            // 
            // PnlStep2500
            // 
            PnlStep2500.Controls.Add(LblStep2500Value);
            PnlStep2500.Controls.Add(ChkStep2kHalfSpd);
            PnlStep2500.Controls.Add(LblStep2500Done);
            PnlStep2500.Controls.Add(LblStep2500Title);
            PnlStep2500.Location = new System.Drawing.Point(80, 236);
            PnlStep2500.Name = StringTable.LoadString2261();
            PnlStep2500.Size = new System.Drawing.Size(196, 43);
            PnlStep2500.TabIndex = 14;
            // 
            // LblStep2500Value
            // 
            LblStep2500Value.AutoSize = true;
            LblStep2500Value.Location = new System.Drawing.Point(116, 22);
            LblStep2500Value.Name = StringTable.LoadString2262();
            LblStep2500Value.Size = new System.Drawing.Size(44, 13);
            LblStep2500Value.TabIndex = 13;
            LblStep2500Value.Text = StringTable.LoadString2244();
            // 
            // ChkStep2kHalfSpd
            // 
            ChkStep2kHalfSpd.AutoSize = true;
            ChkStep2kHalfSpd.Enabled = false;
            ChkStep2kHalfSpd.Location = new System.Drawing.Point(6, 22);
            ChkStep2kHalfSpd.Name = StringTable.LoadString2263();
            ChkStep2kHalfSpd.Size = new System.Drawing.Size(15, 14);
            ChkStep2kHalfSpd.TabIndex = 9;
            ChkStep2kHalfSpd.UseVisualStyleBackColor = true;
            // 
            // LblStep2500Done
            // 
            LblStep2500Done.AutoSize = true;
            LblStep2500Done.Location = new System.Drawing.Point(27, 22);
            LblStep2500Done.Name = StringTable.LoadString2264();
            LblStep2500Done.Size = new System.Drawing.Size(51, 13);
            LblStep2500Done.TabIndex = 12;
            LblStep2500Done.Text = StringTable.LoadString2258();
            // 
            // LblStep2500Title
            // 
            LblStep2500Title.AutoSize = true;
            LblStep2500Title.Location = new System.Drawing.Point(3, 5);
            LblStep2500Title.Name = StringTable.GetString290();
            LblStep2500Title.Size = new System.Drawing.Size(94, 13);
            LblStep2500Title.TabIndex = 11;
            LblStep2500Title.Text = StringTable.LoadString2265();
            // 
            // PnlStep2000
            // 
            PnlStep2000.Controls.Add(LblStep2000Value);
            PnlStep2000.Controls.Add(Chk2kSpd);
            PnlStep2000.Controls.Add(LblStep2000Done);
            PnlStep2000.Controls.Add(LblStep2000Title);
            PnlStep2000.Location = new System.Drawing.Point(80, 187);
            PnlStep2000.Name = StringTable.LoadString2266();
            PnlStep2000.Size = new System.Drawing.Size(196, 43);
            PnlStep2000.TabIndex = 14;
            // 
            // LblStep2000Value
            // 
            LblStep2000Value.AutoSize = true;
            LblStep2000Value.Location = new System.Drawing.Point(116, 22);
            LblStep2000Value.Name = StringTable.LoadString2267();
            LblStep2000Value.Size = new System.Drawing.Size(44, 13);
            LblStep2000Value.TabIndex = 13;
            LblStep2000Value.Text = StringTable.LoadString2244();
            // 
            // Chk2kSpd
            // 
            Chk2kSpd.AutoSize = true;
            Chk2kSpd.Enabled = false;
            Chk2kSpd.Location = new System.Drawing.Point(6, 22);
            Chk2kSpd.Name = StringTable.LoadString2268();
            Chk2kSpd.Size = new System.Drawing.Size(15, 14);
            Chk2kSpd.TabIndex = 8;
            Chk2kSpd.UseVisualStyleBackColor = true;
            // 
            // LblStep2000Done
            // 
            LblStep2000Done.AutoSize = true;
            LblStep2000Done.Location = new System.Drawing.Point(27, 22);
            LblStep2000Done.Name = StringTable.LoadString2269();
            LblStep2000Done.Size = new System.Drawing.Size(51, 13);
            LblStep2000Done.TabIndex = 12;
            LblStep2000Done.Text = StringTable.LoadString2258();
            // 
            // LblStep2000Title
            // 
            LblStep2000Title.AutoSize = true;
            LblStep2000Title.Location = new System.Drawing.Point(3, 5);
            LblStep2000Title.Name = StringTable.GetString229();
            LblStep2000Title.Size = new System.Drawing.Size(94, 13);
            LblStep2000Title.TabIndex = 11;
            LblStep2000Title.Text = StringTable.LoadString2270();
            // 
            // PnlStep1500
            // 
            PnlStep1500.Controls.Add(LblStep1500Value);
            PnlStep1500.Controls.Add(ChkStep1kHalfSpd);
            PnlStep1500.Controls.Add(LblStep1500Done);
            PnlStep1500.Controls.Add(LblStep1500Title);
            PnlStep1500.Location = new System.Drawing.Point(80, 138);
            PnlStep1500.Name = StringTable.LoadString2271();
            PnlStep1500.Size = new System.Drawing.Size(196, 43);
            PnlStep1500.TabIndex = 14;
            // 
            // LblStep1500Value
            // 
            LblStep1500Value.AutoSize = true;
            LblStep1500Value.Location = new System.Drawing.Point(116, 22);
            LblStep1500Value.Name = StringTable.LoadString2272();
            LblStep1500Value.Size = new System.Drawing.Size(44, 13);
            LblStep1500Value.TabIndex = 13;
            LblStep1500Value.Text = StringTable.LoadString2244();
            // 
            // ChkStep1kHalfSpd
            // 
            ChkStep1kHalfSpd.AutoSize = true;
            ChkStep1kHalfSpd.Enabled = false;
            ChkStep1kHalfSpd.Location = new System.Drawing.Point(6, 23);
            ChkStep1kHalfSpd.Name = StringTable.LoadString2273();
            ChkStep1kHalfSpd.Size = new System.Drawing.Size(15, 14);
            ChkStep1kHalfSpd.TabIndex = 7;
            ChkStep1kHalfSpd.UseVisualStyleBackColor = true;
            // 
            // LblStep1500Done
            // 
            LblStep1500Done.AutoSize = true;
            LblStep1500Done.Location = new System.Drawing.Point(27, 22);
            LblStep1500Done.Name = StringTable.LoadString2274();
            LblStep1500Done.Size = new System.Drawing.Size(51, 13);
            LblStep1500Done.TabIndex = 12;
            LblStep1500Done.Text = StringTable.LoadString2258();
            // 
            // LblStep1500Title
            // 
            LblStep1500Title.AutoSize = true;
            LblStep1500Title.Location = new System.Drawing.Point(3, 5);
            LblStep1500Title.Name = StringTable.GetString293();
            LblStep1500Title.Size = new System.Drawing.Size(94, 13);
            LblStep1500Title.TabIndex = 11;
            LblStep1500Title.Text = StringTable.LoadString2275();
            // 
            // PnlStep1000
            // 
            PnlStep1000.Controls.Add(LblStep1000Value);
            PnlStep1000.Controls.Add(ChkStep1kSpd);
            PnlStep1000.Controls.Add(LblStep1000Done);
            PnlStep1000.Controls.Add(LblStep1000Title);
            PnlStep1000.Location = new System.Drawing.Point(3, 35);
            PnlStep1000.Name = StringTable.LoadString2276();
            PnlStep1000.Size = new System.Drawing.Size(196, 18);
            PnlStep1000.TabIndex = 14;
            // 
            // LblStep1000Value
            // 
            LblStep1000Value.AutoSize = true;
            LblStep1000Value.Location = new System.Drawing.Point(146, 5);
            LblStep1000Value.Name = StringTable.LoadString2277();
            LblStep1000Value.Size = new System.Drawing.Size(44, 13);
            LblStep1000Value.TabIndex = 13;
            LblStep1000Value.Text = StringTable.LoadString2244();
            // 
            // ChkStep1kSpd
            // 
            ChkStep1kSpd.AutoSize = true;
            ChkStep1kSpd.Enabled = false;
            ChkStep1kSpd.Location = new System.Drawing.Point(6, 23);
            ChkStep1kSpd.Name = StringTable.LoadString2278();
            ChkStep1kSpd.Size = new System.Drawing.Size(15, 14);
            ChkStep1kSpd.TabIndex = 6;
            ChkStep1kSpd.UseVisualStyleBackColor = true;
            // 
            // LblStep1000Done
            // 
            LblStep1000Done.AutoSize = true;
            LblStep1000Done.Location = new System.Drawing.Point(92, 5);
            LblStep1000Done.Name = StringTable.LoadString2279();
            LblStep1000Done.Size = new System.Drawing.Size(51, 13);
            LblStep1000Done.TabIndex = 12;
            LblStep1000Done.Text = StringTable.LoadString2258();
            // 
            // LblStep1000Title
            // 
            LblStep1000Title.AutoSize = true;
            LblStep1000Title.Location = new System.Drawing.Point(3, 5);
            LblStep1000Title.Name = StringTable.GetString288();
            LblStep1000Title.Size = new System.Drawing.Size(94, 13);
            LblStep1000Title.TabIndex = 11;
            LblStep1000Title.Text = StringTable.LoadString2280();
            // 
            // PnlStep500
            // 
            PnlStep500.Controls.Add(LblStepInstrExec);
            PnlStep500.Controls.Add(LblStepCompleted);
            PnlStep500.Controls.Add(LblStep500Title);
            PnlStep500.Controls.Add(Chk00500);
            PnlStep500.Location = new System.Drawing.Point(152, 5);
            PnlStep500.Name = StringTable.GetString422();
            PnlStep500.Size = new System.Drawing.Size(196, 24);
            PnlStep500.TabIndex = 12;
            // 
            // LblStepInstrExec
            // 
            LblStepInstrExec.AutoSize = true;
            LblStepInstrExec.Location = new System.Drawing.Point(124, 6);
            LblStepInstrExec.Name = StringTable.LoadString2281();
            LblStepInstrExec.Size = new System.Drawing.Size(44, 13);
            LblStepInstrExec.TabIndex = 13;
            LblStepInstrExec.Text = StringTable.LoadString2244();
            // 
            // LblStepCompleted
            // 
            LblStepCompleted.AutoSize = true;
            LblStepCompleted.Location = new System.Drawing.Point(165, 6);
            LblStepCompleted.Name = StringTable.LoadString2282();
            LblStepCompleted.Size = new System.Drawing.Size(51, 13);
            LblStepCompleted.TabIndex = 12;
            LblStepCompleted.Text = StringTable.LoadString2258();
            // 
            // LblStep500Title
            // 
            LblStep500Title.AutoSize = true;
            LblStep500Title.Location = new System.Drawing.Point(3, 5);
            LblStep500Title.Name = StringTable.GetString166();
            LblStep500Title.Size = new System.Drawing.Size(94, 13);
            LblStep500Title.TabIndex = 11;
            LblStep500Title.Text = StringTable.LoadString2283();
            // 
            // Chk00500
            // 
            Chk00500.AutoSize = true;
            Chk00500.Enabled = false;
            Chk00500.Location = new System.Drawing.Point(103, 5);
            Chk00500.Name = StringTable.LoadString2284();
            Chk00500.Size = new System.Drawing.Size(15, 14);
            Chk00500.TabIndex = 5;
            Chk00500.UseVisualStyleBackColor = true;
            // 
            // LblStepsTitle
            // 
            LblStepsTitle.AutoSize = true;
            LblStepsTitle.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblStepsTitle.Location = new System.Drawing.Point(2, 3);
            LblStepsTitle.Name = StringTable.GetString251();
            LblStepsTitle.Size = new System.Drawing.Size(144, 26);
            LblStepsTitle.TabIndex = 4;
            LblStepsTitle.Text = StringTable.LoadString2285();
            // 
            // PnlStepProgress
            // 
            PnlStepProgress.BackColor = System.Drawing.SystemColors.Highlight;
            PnlStepProgress.Controls.Add(TxtStepTestPercent);
            PnlStepProgress.Controls.Add(PgbStepFlowsRot);
            PnlStepProgress.Controls.Add(LblStepInstructions);
            PnlStepProgress.Controls.Add(LblText07);
            PnlStepProgress.Controls.Add(LblStepDescription);
            PnlStepProgress.Controls.Add(LblText08);
            PnlStepProgress.Location = new System.Drawing.Point(113, 575);
            PnlStepProgress.Name = StringTable.GetString432();
            PnlStepProgress.Size = new System.Drawing.Size(10, 10);
            PnlStepProgress.TabIndex = 23;
            PnlStepProgress.Visible = false;
            // 
            // TxtStepTestPercent
            // 
            TxtStepTestPercent.AutoSize = true;
            TxtStepTestPercent.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TxtStepTestPercent.Location = new System.Drawing.Point(4, 86);
            TxtStepTestPercent.Name = StringTable.LoadString2286();
            TxtStepTestPercent.Size = new System.Drawing.Size(203, 26);
            TxtStepTestPercent.TabIndex = 16;
            TxtStepTestPercent.Text = StringTable.LoadString2287();
            // 
            // PgbStepFlowsRot
            // 
            PgbStepFlowsRot.Location = new System.Drawing.Point(3, 115);
            PgbStepFlowsRot.Maximum = 20;
            PgbStepFlowsRot.Name = StringTable.LoadString2288();
            PgbStepFlowsRot.Size = new System.Drawing.Size(346, 41);
            PgbStepFlowsRot.TabIndex = 15;
            // 
            // LblStepInstructions
            // 
            LblStepInstructions.AutoSize = true;
            LblStepInstructions.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblStepInstructions.Location = new System.Drawing.Point(76, 44);
            LblStepInstructions.Name = StringTable.LoadString2289();
            LblStepInstructions.Size = new System.Drawing.Size(95, 26);
            LblStepInstructions.TabIndex = 3;
            LblStepInstructions.Text = StringTable.LoadString2290();
            // 
            // LblText07
            // 
            LblText07.AutoSize = true;
            LblText07.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblText07.Location = new System.Drawing.Point(3, 44);
            LblText07.Name = StringTable.GetString164();
            LblText07.Size = new System.Drawing.Size(71, 26);
            LblText07.TabIndex = 2;
            LblText07.Text = StringTable.LoadString2291();
            // 
            // LblStepDescription
            // 
            LblStepDescription.AutoSize = true;
            LblStepDescription.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblStepDescription.Location = new System.Drawing.Point(180, 9);
            LblStepDescription.Name = StringTable.LoadString2292();
            LblStepDescription.Size = new System.Drawing.Size(95, 26);
            LblStepDescription.TabIndex = 1;
            LblStepDescription.Text = StringTable.LoadString2290();
            // 
            // LblText08
            // 
            LblText08.AutoSize = true;
            LblText08.Font = new System.Drawing.Font(StringTable.GetString15(), 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LblText08.Location = new System.Drawing.Point(3, 9);
            LblText08.Name = StringTable.GetString168();
            LblText08.Size = new System.Drawing.Size(171, 26);
            LblText08.TabIndex = 0;
            LblText08.Text = StringTable.LoadString2293();
            // 
            // PbAlertTorqueMed
            // 
            PbAlertTorqueMed.Anchor = System.Windows.Forms.AnchorStyles.None;
            PbAlertTorqueMed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            PbAlertTorqueMed.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString446())));
            PbAlertTorqueMed.Location = new System.Drawing.Point(3, 3);
            PbAlertTorqueMed.Name = StringTable.GetString447();
            PbAlertTorqueMed.Size = new System.Drawing.Size(32, 30);
            PbAlertTorqueMed.TabIndex = 31;
            PbAlertTorqueMed.TabStop = false;
            // 
            // TorqueGenerico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1334, 682);
            this.Controls.Add(PnlGraficos);
            this.Controls.Add(BtnShowVideo);
            this.Controls.Add(PnlLeituras);
            this.Controls.Add(LblConnect);
            this.Controls.Add(LblStart);
            this.MinimizeBox = false;
            this.Name = StringTable.GetString1355();
            this.Text = StringTable.GetString1355();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(TorqueGenerico_FormClosing);
            this.Shown += new System.EventHandler(TorqueGenerico_Shown);
            PnlRotacao.ResumeLayout(false);
            PnlRotacao.PerformLayout();
            PnlPressTurbo.ResumeLayout(false);
            PnlStatusEstado.ResumeLayout(false);
            PnlTorqueAtual.ResumeLayout(false);
            PnlTorqueMax.ResumeLayout(false);
            PnlVazaoDescarga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Ch500)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Ch3000)).EndInit();
            PnlLeituras.ResumeLayout(false);
            PnlFlowRate.ResumeLayout(false);
            PnlGraficos.ResumeLayout(false);
            PnlCapture.ResumeLayout(false);
            PnlCapture.PerformLayout();
            PnlTime.ResumeLayout(false);
            PnlScale.ResumeLayout(false);
            PnlScale.PerformLayout();
            PnlSteps.ResumeLayout(false);
            PnlSteps.PerformLayout();
            PnlStep3000.ResumeLayout(false);
            PnlStep3000.PerformLayout();
            PnlStep2500.ResumeLayout(false);
            PnlStep2500.PerformLayout();
            PnlStep2000.ResumeLayout(false);
            PnlStep2000.PerformLayout();
            PnlStep1500.ResumeLayout(false);
            PnlStep1500.PerformLayout();
            PnlStep1000.ResumeLayout(false);
            PnlStep1000.PerformLayout();
            PnlStep500.ResumeLayout(false);
            PnlStep500.PerformLayout();
            PnlStepProgress.ResumeLayout(false);
            PnlStepProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(PbAlertTorqueMed)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Band codes in rising speed order, with None for speeds outside every band.
        /// </summary>
        private enum TorqueRange : int
        {
            None = 0,
            Range500 = 1,
            Range1000 = 2,
            Range1500 = 3,
            Range2000 = 4,
            Range2500 = 5,
            Range3000 = 6,
        }
    }
}
