/*
 * Drives a comparative torque test over a serial port and compares the measured curve with a
 * reference curve stored on the Truck. SearchHBOX, run from Shown and from the connect button,
 * creates and opens or closes the port. Incoming text builds up in receivedData until it ends in
 * ']'. ProcessData then splits it into key:value messages, stores twelve known keys as the X and Y
 * values of six points in readings, and shows values in labels. While a test runs, a 2-second
 * timer redraws those points on CHART, and the reference points sit on Chart_Mapas. Finishing a
 * test saves both charts as images, fills the report and polls the device until an end marker
 * arrives.
 */
namespace ELTERIX
{
	using System;
	using System.Drawing;
	using System.IO.Ports;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using System.Windows.Forms.DataVisualization.Charting;
	using App.Strings;
	using Core;

	public partial class TorqueComparativo
	{
		/// <summary>
		/// Lets SerialPort_DataReceived queue ReadSerialData on the UI thread through BeginInvoke.
		/// </summary>
		private delegate void UiInvokeDelegate();

		/// <summary>
		/// Built once by PreparePort and set back to null if its settings fail. ReadSerialData and
		/// CloseSerialPort also lock on it, so a read and a close never overlap.
		/// </summary>
		private SerialPort serialPort = null;
		/// <summary>
		/// Collects raw text across several DataReceived events. ProcessData replaces it with a new
		/// builder after each complete batch, and FinishTestAsync replaces it when the test ends.
		/// </summary>
		private StringBuilder receivedData = new StringBuilder(StringTable.GetString1());
		private string title = StringTable.LoadString2073();
		/// <summary>
		/// The constructor gives it a 250 ms interval. Each tick sets the lamp back to idle, so the
		/// lamp stays active only while messages keep arriving.
		/// </summary>
		private System.Windows.Forms.Timer lampTimer = new System.Windows.Forms.Timer();
		private AllTexts txts = new PortugueseTexts();
		private Truck testTruck = new Truck();
		private ChartPlotter chartPlotter = new ChartPlotter();
		/// <summary>
		/// Holds the latest values from the device. StoreReading writes them; PlotReadings,
		/// BuildMeasuredPoints and button1_Click read them.
		/// </summary>
		private MeasurementPoints readings = new MeasurementPoints();
		/// <summary>
		/// Enabled with a 2000 ms interval in LoadTruckCurve and disposed in Dispose.
		/// </summary>
		private System.Windows.Forms.Timer chartTimer = new System.Windows.Forms.Timer();
		private GeradorRelatorio relatorio = new GeradorRelatorio();

		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		public AllTexts Txts
		{
			get { return txts; }
			set { txts = value; }
		}

		public Truck TestTruck
		{
			get { return testTruck; }
			set { testTruck = value; }
		}

		public GeradorRelatorio Relatorio
		{
			get { return relatorio; }
			set { relatorio = value; }
		}

		/// <summary>
		/// ProcessData sets the lamp active for each parsed message, so it falls back to idle
		/// within one 250 ms tick after data stops.
		/// </summary>
		private void LampTimer_Tick(object sender, EventArgs e)
		{
			pctb_torque.Image = ImageProvider.LampIdle();
		}

		/// <summary>
		/// Runs on the port's worker thread, so the read and all label updates are queued to the UI
		/// thread. The empty catch drops any exception from BeginInvoke, so an event that arrives
		/// while the form is going away is ignored.
		/// </summary>
		private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			UiInvokeDelegate handler = new UiInvokeDelegate(ReadSerialData);
			try
			{
				this.BeginInvoke(handler);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reads only what is buffered now and passes the whole accumulated text on, not just this
		/// read. A read queued before the port was closed finds nothing to read.
		/// </summary>
		private void ReadSerialData()
		{
			lock (serialPort)
			{
				if (!serialPort.IsOpen)
					return;
				// BytesToRead is sampled once. If it is zero, the array is empty and the text
				// already buffered is processed again unchanged.
				char[] buffer = new char[serialPort.BytesToRead];
				serialPort.Read(buffer, 0, buffer.Length);
				foreach (char c in buffer)
					receivedData.Append(c);
				ProcessData(receivedData.ToString());
			}
		}

		/// <summary>
		/// Does nothing until the buffered text ends in ']'. Any early return leaves receivedData
		/// as it is, so the next read adds to it. Example, after the two Replace calls:
		/// "K1:12]K2:34]" splits into "K1:12", "K2:34" and a trailing empty piece. Each piece
		/// splits on ':' into key "K1" and value "12", and so on.
		/// </summary>
		private void ProcessData(string data)
		{
			char[] chars = data.ToCharArray();
			if (chars.Length < 2)
				return;
			if (!data.Contains(StringTable.GetString344()) && chars[chars.Length - 1] != ']')
				return;
			char[] buffered = receivedData.ToString().ToCharArray();
			// This checks receivedData itself, not the data argument. ReadSerialData passes the
			// same text, so in practice both checks look at the same string.
			if (buffered[buffered.Length - 1] != ']')
				return;

			data = data.Replace(StringTable.GetString87(), StringTable.GetString1());
			data = data.Replace(StringTable.GetString344(), StringTable.GetString1());
			string[] messages = data.Split(new char[] { ']' });
			foreach (string message in messages)
			{
				// Pieces equal to the text the buffer starts from are skipped. Pieces without ':'
				// are skipped by the next check.
				if (message == StringTable.GetString1())
					continue;
				string[] fields = message.Split(new char[] { ':' });
				if (fields.Length < 2)
					continue;
				// StoreReading returns true for any integer up to 100000, even when it does not
				// store that key. So the GetString349 and LoadString2049 keys still update their
				// labels without changing readings.
				if (StoreReading(fields[0], fields[1]))
					ShowReading(fields[0], fields[1]);
				if (pctb_torque.Image != ImageProvider.LampActive())
					pctb_torque.Image = ImageProvider.LampActive();
			}
			// Reached only after a complete batch, so text from that batch is never parsed twice.
			receivedData = new StringBuilder(StringTable.GetString1());
		}

		/// <summary>
		/// Rejects non-integers and values above 100000; 100000 itself and negative numbers pass.
		/// Each of the twelve matched keys sets one X or Y coordinate of one of six points. Any
		/// other key stores nothing but still returns true.
		/// </summary>
		private bool StoreReading(string key, string value)
		{
			int reading = 0;
			if (!int.TryParse(value, out reading))
				return false;
			if (reading > 100000)
				return false;

			if (key == StringTable.LoadString2076())
				readings.Point4Y = reading;
			else if (key == StringTable.LoadString2077())
				readings.Point3X = reading;
			else if (key == StringTable.LoadString2078())
				readings.Point3Y = reading;
			else if (key == StringTable.LoadString2079())
				readings.Point2X = reading;
			else if (key == StringTable.LoadString2080())
				readings.Point6Y = reading;
			else if (key == StringTable.LoadString2081())
				readings.Point2Y = reading;
			else if (key == StringTable.LoadString2082())
				readings.Point5X = reading;
			else if (key == StringTable.LoadString2083())
				readings.Point5Y = reading;
			else if (key == StringTable.LoadString2084())
				readings.Point1X = reading;
			else if (key == StringTable.LoadString2085())
				readings.Point1Y = reading;
			else if (key == StringTable.LoadString2086())
				readings.Point6X = reading;
			else if (key == StringTable.GetString760())
				readings.Point4X = reading;
			return true;
		}

		/// <summary>
		/// Shows the raw received text, not the parsed number, and turns the label Lime.
		/// PlotReadings later uses that Lime colour to decide whether to draw the sixth point.
		/// </summary>
		private void ShowReading(string key, string value)
		{
			if (key == StringTable.LoadString2076())
			{
				Label_maxRpm6.Text = value;
				Label_maxRpm6.ForeColor = Color.Lime;
			}
			else if (key == StringTable.LoadString2077())
			{
				Label_maxRpm0.Text = value;
				Label_maxRpm0.ForeColor = Color.Lime;
			}
			else if (key == StringTable.LoadString2078())
			{
				Label_rpm6.Text = value;
				Label_rpm6.ForeColor = Color.Lime;
			}
			else if (key == StringTable.LoadString2079())
			{
				Label_maxRpm7.Text = value;
				Label_maxRpm7.ForeColor = Color.Lime;
			}
			else if (key == StringTable.LoadString2080())
			{
				// lbl_rpmMinMin4 holds the reference's sixth Y value. When it shows the
				// GetString82 text, the truck has no sixth point, and sixth-point readings are not
				// shown.
				if (lbl_rpmMinMin4.Text == StringTable.GetString82())
					return;
				Label_rpm3.Text = value;
				Label_rpm3.ForeColor = Color.Lime;
			}
			else if (key == StringTable.LoadString2081())
			{
				Label_rpm7.Text = value;
				Label_rpm7.ForeColor = Color.Lime;
			}
			else if (key == StringTable.LoadString2082())
			{
				Label_rpm2.Text = value;
				Label_rpm2.ForeColor = Color.Lime;
			}
			else if (key == StringTable.LoadString2083())
			{
				Label_maxRpm8.Text = value;
				Label_maxRpm8.ForeColor = Color.Lime;
			}
			else if (key == StringTable.LoadString2084())
			{
				Label_rpm1.Text = value;
				Label_rpm1.ForeColor = Color.Lime;
			}
			else if (key == StringTable.LoadString2085())
			{
				Label_rpm0.Text = value;
				Label_rpm0.ForeColor = Color.Lime;
			}
			else if (key == StringTable.LoadString2086())
			{
				if (lbl_rpmMinMin4.Text == StringTable.GetString82())
					return;
				Label_rpm8.Text = value;
				Label_rpm8.ForeColor = Color.Lime;
			}
			else if (key == StringTable.GetString349())
			{
				lbl_valorExtra.Text = value;
				lbl_valorExtra.ForeColor = Color.Lime;
			}
			else if (key == StringTable.GetString760())
			{
				Label_rpm5.Text = value;
				Label_rpm5.ForeColor = Color.Lime;
			}
			else if (key == StringTable.LoadString2049())
			{
				lbl_valorSensor.Text = value;
				lbl_valorSensor.ForeColor = GetValueColor(value);
			}
		}

		/// <summary>
		/// Returns LimeGreen for every value; the argument is not used.
		/// </summary>
		private Color GetValueColor(string value)
		{
			return Color.LimeGreen;
		}

		private void Button_SearchUSB_Click(object sender, EventArgs e)
		{
			SearchHBOX();
		}

		/// <summary>
		/// Shows the connection notice first. If a port is ready, the same call opens it when it is
		/// closed and closes it when it is open.
		/// </summary>
		public void SearchHBOX()
		{
			ShowConnectionNotice();
			if (!PreparePort())
				return;
			if (!serialPort.IsOpen)
				OpenPort();
			else
				ClosePort();
		}

		/// <summary>
		/// Returns true at once if the port already exists, so port settings are applied only on
		/// the first successful call. On failure the field goes back to null, so the next call
		/// starts over with a new SerialPort.
		/// </summary>
		private bool PreparePort()
		{
			PortReader portReader = new PortReader();
			bool configured = false;
			if (serialPort != null)
				return true;

			serialPort = new SerialPort();
			configured = portReader.ApplyPortSettings(serialPort);
			serialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
			if (!configured)
			{
				serialPort = null;
				ShowPortNotFound();
			}
			return configured;
		}

		private void ShowConnectionNotice()
		{
			MessageBox.Show(Txts.AvisoConectarConfira00() + Environment.NewLine + Txts.AvisoConectarConfira01() + Environment.NewLine + Txts.AvisoConectarConfira02());
		}

		private void ShowPortNotFound()
		{
			// Also clears the port, then shows four message boxes one after another.
			serialPort = null;
			MessageBox.Show(Txts.AvisoELTERIXNaoEncontrado());
			MessageBox.Show(Txts.AvisoDesligueELTERIX());
			MessageBox.Show(Txts.AvisoMudarPortaUSB());
			MessageBox.Show(Txts.AvisoLigueoElterixNovamente());
		}

		private void CloseSerialPort()
		{
			// IsOpen is checked outside the lock. The lock then waits for any ReadSerialData in
			// progress before Close runs.
			if (!serialPort.IsOpen)
				return;
			lock (serialPort)
			{
				serialPort.Close();
			}
		}

		/// <summary>
		/// If Open throws, nothing changes: the button keeps its connect text and Iniciar stays
		/// disabled, and the user is told.
		/// </summary>
		private void OpenPort()
		{
			try
			{
				serialPort.Open();
				btnConectUSB.Text = Txts.Desconectar();
				btn_Iniciar.Enabled = true;
				MessageBox.Show(Txts.AvisoNaoDesligueoELTERIX());
			}
			catch
			{
				MessageBox.Show(Txts.AvisoErroComunicacao());
			}
		}

		private void ClosePort()
		{
			// Join blocks the calling thread until the close is done. The buttons are reset only
			// after the port is closed, and Iniciar becomes disabled again.
			Thread closer = new Thread(new ThreadStart(CloseSerialPort));
			closer.Start();
			closer.Join();
			btnConectUSB.Text = Txts.Conectar();
			btn_Iniciar.Enabled = false;
		}

		private void TorqueComparativo_Shown(object sender, EventArgs e)
		{
			this.Text = StringTable.LoadString2087() + TestTruck.Name;
			// The Marca comparison decides which display is used. A match hides the reference
			// panels and disables both charts; any other value hides the two large value labels.
			if (TestTruck.Marca != StringTable.GetString331())
			{
				lbl_Max.Visible = false;
				lbl_rpmMin.Visible = false;
			}
			else
			{
				pnl_mapa1.Visible = false;
				pnl_param.Visible = false;
				CHART.Enabled = false;
				Chart_Mapas.Enabled = false;
			}
			// Connecting comes first, so its dialogs appear before the reference curve is loaded.
			SearchHBOX();
			LoadTruckCurve();
		}

		private void LoadTruckCurve()
		{
			chartPlotter.ClearData();
			string[] xPoints = testTruck.XPont;
			string[] yPoints = testTruck.YPont;
			double[][] curve = new double[5][];
			for (int i = 0; i < curve.Length; i++)
				curve[i] = new double[] { Convert.ToDouble(xPoints[i]), Convert.ToDouble(yPoints[i]) };

			double[] sixthPoint = null;
			if (xPoints[5] != StringTable.GetString82() && yPoints[5] != StringTable.GetString82())
			{
				sixthPoint = new double[] { Convert.ToDouble(xPoints[5]), Convert.ToDouble(yPoints[5]) };
			}
			else
			{
				Label_rpm8.Text = StringTable.GetString82();
				Label_rpm3.Text = StringTable.GetString82();
			}

			lbl_savedPoint2.Text = yPoints[0];
			lbl_rpmMinMin5.Text = yPoints[1];
			lbl_rpmMinMin7.Text = yPoints[2];
			lbl_rpmMinMin0.Text = yPoints[3];
			lbl_rpmMin3.Text = yPoints[4];
			lbl_rpmMinMin4.Text = yPoints[5];
			lbl_SavedPoints.Text = xPoints[0];
			lbl_rpmMinMin9.Text = xPoints[1];
			lbl_savedPoint9.Text = xPoints[2];
			lbl_rpmMin7.Text = xPoints[3];
			lbl_rpmMin6.Text = xPoints[4];
			lbl_rpmMinMin8.Text = xPoints[5];

			// With a generic map, the reference panel is hidden and nothing is plotted on the
			// second chart. The reference labels are still filled.
			if (testTruck.MapaGenerico)
			{
				lbl_Max.Visible = true;
				pnl_mapa1.Visible = false;
				Chart_Mapas.Enabled = false;
			}
			else
			{
				foreach (double[] point in curve)
					chartPlotter.PlotSample(chartPlotter.SecondChart, point, false);
				if (sixthPoint != null)
					chartPlotter.PlotSample(chartPlotter.SecondChart, sixthPoint, false);
			}

			// Starting the timer here means PlotReadings only begins once a reference curve has
			// been loaded.
			chartTimer.Enabled = true;
			chartTimer.Interval = 2000;
			chartTimer.Tick += new EventHandler(ChartTimer_Tick);
		}

		private void TorqueComparativo_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (serialPort == null || !serialPort.IsOpen)
				return;
			ClosePort();
		}

		private void CHART_Click(object sender, EventArgs e)
		{
		}

		private void lbl_rpmMin7_Click(object sender, EventArgs e)
		{
		}

		private void Label_rpm5_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The button text doubles as the test state. The Iniciar text sends the truck's start
		/// message; any other text saves and ends the test. The button is enabled only after
		/// OpenPort succeeds, so serialPort is not null here.
		/// </summary>
		private void btn_Iniciar_Click(object sender, EventArgs e)
		{
			if (!serialPort.IsOpen)
				return;
			if (btn_Iniciar.Text == Txts.Iniciar())
			{
				serialPort.Write(testTruck.MsgTestTorkComp.ToString());
				btn_Iniciar.Text = Txts.FinalizarEmTeste();
			}
			else
			{
				SaveChartsAndData();
				serialPort.Write(CodeChars.CodeChar10.ToString());
				btn_Iniciar.Text = Txts.Iniciar();
			}
		}

		private void SaveChartsAndData()
		{
			// The three Replace calls change characters in the current date and time text. Both
			// image paths share the same stamp and differ only by suffix.
			string stamp = DateTime.Now.ToString();
			stamp = stamp.Replace(StringTable.GetString2(), StringTable.GetString1210());
			stamp = stamp.Replace(StringTable.GetString80(), StringTable.GetString453());
			stamp = stamp.Replace(StringTable.GetString133(), StringTable.GetString81());
			string measuredImage = StringTable.LoadString2088() + stamp + StringTable.LoadString2089();
			string referenceImage = StringTable.LoadString2088() + stamp + StringTable.LoadString2090();
			CHART.SaveImage(measuredImage, ChartImageFormat.Png);
			Chart_Mapas.SaveImage(referenceImage, ChartImageFormat.Png);
			Relatorio.Rel_dirImg1 = measuredImage;
			Relatorio.Rel_dirImg2 = referenceImage;
			Relatorio.ReadingsBefore = BuildMeasuredPoints();
			Relatorio.Rel_TorkMax = testTruck.TorqueMax.ToString();
			Relatorio.ReadingsAfter = BuildReferencePoints();
			Relatorio.Rel_CurvaGenerica = testTruck.MapaGenerico ? StringTable.LoadString2092() : StringTable.LoadString2091();
			// The task is not awaited. FinishTestAsync runs in line through GenerateReport and its
			// dialogs until its first Task.Delay. Only then does this method return.
			Task<bool> finishing = FinishTestAsync();
		}

		/// <summary>
		/// Returns if the user declines to save. The report number keeps the GetString358 default
		/// unless the dialog returns OK. Saving is retried until LaudoTorqueComparativo returns
		/// true or the user chooses to stop after a failure.
		/// </summary>
		private void GenerateReport()
		{
			bool saved = false;
			string reportNumber = StringTable.GetString358();
			if (!AskSaveReport())
				return;
			using (AddData input = new AddData())
			{
				input.IsNumbersOk = true;
				input.IsLettersOk = true;
				input.Question = Txts.AvisoInsiraNumColeta();
				if (input.ShowDialog() == DialogResult.OK)
					reportNumber = input.Retorno;
			}
			Relatorio.Rel_NumRel = reportNumber;
			MessageBox.Show(Txts.AvisoRelatorioSendoGerado());
			while (!saved)
			{
				saved = Relatorio.LaudoTorqueComparativo();
				if (!saved && DesejaCancelarSalvamento())
					return;
				if (!saved)
					continue;
				MessageBox.Show(Txts.RelGerado());
				MessageBox.Show(Txts.TesteFinalizado());
			}
		}

		private async Task<bool> FinishTestAsync()
		{
			// The loop below sends the same character every 1000 ms. receivedData is checked
			// between delays. Since ProcessData replaces it after each batch ending in ']', the
			// marker is seen only while it sits in text not yet processed. The loop has no other
			// way out.
			serialPort.Write(CodeChars.CodeChar10.ToString());
			GenerateReport();
			btn_Iniciar.Text = Txts.BtnIniciarFinalizandoTeste();
			btn_Iniciar.Enabled = false;
			MessageBox.Show(txts.AvisoEncerrandoTeste());
			while (!IsEndMarker(receivedData.ToString()))
			{
				serialPort.Write(CodeChars.CodeChar10.ToString());
				await Task.Delay(1000);
			}
			MessageBox.Show(txts.AvisoTesteEncerrado());
			btn_Iniciar.Text = Txts.Iniciar();
			btn_Iniciar.Enabled = true;
			// Clears any leftover text so the next test does not start with the end marker in the
			// buffer.
			receivedData = new StringBuilder(StringTable.GetString1());
			return true;
		}

		private bool IsEndMarker(string data)
		{
			return data.Contains(StringTable.GetString129());
		}

		/// <summary>
		/// When Calculo lacks the marker text, X values are scaled by TorqueMax / 100. For example,
		/// TorqueMax 2500 gives 25, so a stored 40 becomes 1000. Y values are not scaled.
		/// </summary>
		private MeasurementPoints BuildReferencePoints()
		{
			MeasurementPoints points = new MeasurementPoints();
			double factor = TestTruck.Calculo.Contains(StringTable.LoadString2093()) ? 1 : testTruck.TorqueMax / 100;
			string missing = StringTable.GetString82();
			points.Point1Y = Convert.ToDouble(testTruck.YPont[0]);
			points.Point2Y = Convert.ToDouble(testTruck.YPont[1]);
			points.Point3Y = Convert.ToDouble(testTruck.YPont[2]);
			points.Point4Y = Convert.ToDouble(testTruck.YPont[3]);
			points.Point5Y = Convert.ToDouble(testTruck.YPont[4]);
			points.Point6Y = Convert.ToDouble(testTruck.YPont[5] == missing ? StringTable.GetString3() : testTruck.YPont[5]);
			points.Point1X = Convert.ToDouble(testTruck.XPont[0]) * factor;
			points.Point2X = Convert.ToDouble(testTruck.XPont[1]) * factor;
			points.Point3X = Convert.ToDouble(testTruck.XPont[2]) * factor;
			points.Point4X = Convert.ToDouble(testTruck.XPont[3]) * factor;
			points.Point5X = Convert.ToDouble(testTruck.XPont[4]) * factor;
			points.Point6X = Convert.ToDouble(testTruck.XPont[5] == missing ? StringTable.GetString3() : testTruck.XPont[5]) * factor;
			return points;
		}

		/// <summary>
		/// Uses the same scaling rule as BuildReferencePoints, but on the live readings. Y values
		/// are copied unchanged.
		/// </summary>
		private MeasurementPoints BuildMeasuredPoints()
		{
			MeasurementPoints points = new MeasurementPoints();
			double factor = TestTruck.Calculo.Contains(StringTable.LoadString2093()) ? 1 : testTruck.TorqueMax / 100;
			points.Point1Y = readings.Point1Y;
			points.Point2Y = readings.Point2Y;
			points.Point3Y = readings.Point3Y;
			points.Point4Y = readings.Point4Y;
			points.Point5Y = readings.Point5Y;
			points.Point6Y = readings.Point6Y;
			points.Point1X = readings.Point1X * factor;
			points.Point2X = readings.Point2X * factor;
			points.Point3X = readings.Point3X * factor;
			points.Point4X = readings.Point4X * factor;
			points.Point5X = readings.Point5X * factor;
			points.Point6X = readings.Point6X * factor;
			return points;
		}

		/// <summary>
		/// Returns true when the user answers No, which is the default button. GenerateReport then
		/// stops retrying.
		/// </summary>
		public bool DesejaCancelarSalvamento()
		{
			return MessageBox.Show(Txts.AvisoErroSalvar(), Txts.AvisoFechar(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No;
		}

		/// <summary>
		/// True only on Yes; the default button is No.
		/// </summary>
		private bool AskSaveReport()
		{
			return MessageBox.Show(Txts.AvisoQuerSalvarRelatorio(), Txts.AvisoFechar(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
		}

		private void ChartTimer_Tick(object sender, EventArgs e)
		{
			// The chart is redrawn only while a test runs, that is, while the button does not show
			// the Iniciar text.
			if (btn_Iniciar.Text == Txts.Iniciar())
				return;
			PlotReadings();
		}

		/// <summary>
		/// Clears and redraws the five measured points every tick. The sixth is drawn only if
		/// ShowReading turned one of its labels Lime.
		/// </summary>
		private void PlotReadings()
		{
			chartPlotter.ClearData();
			chartPlotter.PlotSample(chartPlotter.MainChart, readings.Point1, false);
			chartPlotter.PlotSample(chartPlotter.MainChart, readings.Point2, false);
			chartPlotter.PlotSample(chartPlotter.MainChart, readings.Point3, false);
			chartPlotter.PlotSample(chartPlotter.MainChart, readings.Point4, false);
			chartPlotter.PlotSample(chartPlotter.MainChart, readings.Point5, false);
			if (Label_rpm8.ForeColor == Color.Lime || Label_rpm3.ForeColor == Color.Lime)
				chartPlotter.PlotSample(chartPlotter.MainChart, readings.Point6, false);
		}

		private void btn_Relatorio_Click(object sender, EventArgs e)
		{
			// Opens a modal InstrucoesTeste dialog with one fixed instruction text; no report is
			// built here.
			InstrucoesTeste instructions = new InstrucoesTeste();
			instructions.Set_Instruction(StringTable.GetString1354());
			instructions.ShowDialog();
		}

		/// <summary>
		/// Attached to the form's Load event; does nothing.
		/// </summary>
		private void btn_CreatePDF_Click_1(object sender, EventArgs e)
		{
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Lists the six raw Y and X readings between two separator lines. The X values are
			// shown without the TorqueMax scaling that BuildMeasuredPoints applies.
			StringBuilder message = new StringBuilder();
			message.Append(StringTable.GetString1336()).Append(Environment.NewLine);
			message.Append(StringTable.LoadString2094()).Append(readings.Point1Y.ToString()).Append(StringTable.LoadString2095()).Append(readings.Point1X.ToString()).Append(Environment.NewLine);
			message.Append(StringTable.LoadString2096()).Append(readings.Point2Y.ToString()).Append(StringTable.LoadString2097()).Append(readings.Point2X.ToString()).Append(Environment.NewLine);
			message.Append(StringTable.LoadString2098()).Append(readings.Point3Y.ToString()).Append(StringTable.LoadString2099()).Append(readings.Point3X.ToString()).Append(Environment.NewLine);
			message.Append(StringTable.LoadString2100()).Append(readings.Point4Y.ToString()).Append(StringTable.LoadString2101()).Append(readings.Point4X.ToString()).Append(Environment.NewLine);
			message.Append(StringTable.LoadString2102()).Append(readings.Point5Y.ToString()).Append(StringTable.LoadString2103()).Append(readings.Point5X.ToString()).Append(Environment.NewLine);
			message.Append(StringTable.LoadString2104()).Append(readings.Point6Y.ToString()).Append(StringTable.LoadString2105()).Append(readings.Point6X.ToString()).Append(Environment.NewLine);
			message.Append(StringTable.GetString1336()).Append(Environment.NewLine);
			MessageBox.Show(message.ToString());
		}
	}
}
