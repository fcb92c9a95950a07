/*
 * Gathers text lines in a queue and writes them to a time-stamped file. StartSampling or
 * StartStatusTimer sets the shared Windows Forms timer to 50 ms and attaches a tick handler. On
 * each tick, while ReportEnabled is true, the handler joins a timestamp and a fixed set of the
 * string properties into one line and enqueues it; QueueLine adds lines directly. SaveReport and
 * SaveSession build a header from string-table entries and pass it to WriteQueue, which writes the
 * preamble, the header and every queued line, and empties the queue only when the write succeeded.
 * Neither start method removes a handler, so each further call adds one more line per tick.
 */
using ELTERIX;
using App.Strings;
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Core
{
    internal class DataLogger
    {
		#region Propriedades
		public string ReportTitle
        {
            get { return m_reportTitle; }
            set { m_reportTitle = value; }
        }

        public string ReportSubtitle
        {
            get { return m_reportSubtitle; }
            set { m_reportSubtitle = value; }
        }

        public string VehicleBrand
        {
            get { return m_vehicleBrand; }
            set { m_vehicleBrand = value; }
        }

        public string VehicleModel
        {
            get { return m_vehicleModel; }
            set { m_vehicleModel = value; }
        }

        public string ScanTool
        {
            get { return m_scanTool; }
            set { m_scanTool = value; }
        }

        public string EngineCode
        {
            get { return m_engineCode; }
            set { m_engineCode = value; }
        }

        public string ScanDate
        {
            get { return m_scanDate; }
            set { m_scanDate = value; }
        }

        public string EcuSerial
        {
            get { return m_ecuSerial; }
            set { m_ecuSerial = value; }
        }

        public string SoftwareVersion
        {
            get { return m_softwareVersion; }
            set { m_softwareVersion = value; }
        }

        public string CalibrationId
        {
            get { return m_calibrationId; }
            set { m_calibrationId = value; }
        }

        public string ProtocolName
        {
            get { return m_protocolName; }
            set { m_protocolName = value; }
        }

        public string ModuleLabel
        {
            get { return m_moduleLabel; }
            set { m_moduleLabel = value; }
        }

        public string ChecksumValue
        {
            get { return m_checksumValue; }
            set { m_checksumValue = value; }
        }

        public string Vin
        {
            get { return m_vin; }
            set { m_vin = value; }
        }

        public string OperatorName
        {
            get { return m_operatorName; }
            set { m_operatorName = value; }
        }

        /// <summary>
        /// Gates both tick handlers. It starts false, so a started timer keeps ticking but enqueues
        /// nothing until this is set to true.
        /// </summary>
        public Boolean ReportEnabled
        {
            get { return m_reportEnabled; }
            set { m_reportEnabled = value; }
        }

        /// <summary>
        /// SessionMark and OperatorName start as GetString1, while the other string properties
        /// start as GetString321; whatever a property holds at a tick is copied into that tick's
        /// line.
        /// </summary>
        public string SessionMark
        {
            get { return m_sessionMark; }
            set { m_sessionMark = value; }
        }

        public string StatusText
        {
            get { return m_statusText; }
            set { m_statusText = value; }
        }
		#endregion

		#region Metodos
        /// <summary>
        /// Enqueues without checking ReportEnabled, so manual lines are kept even while sampling is
        /// switched off; lines are written in the order they were added.
        /// </summary>
        public void QueueLine(string line)
        {
            m_queueLines.Enqueue(line);
        }

        public void ClearQueue()
        {
            m_queueLines.Clear();
        }

        /// <summary>
        /// The header is GetString1 followed by fourteen entries, plus GetString1144 under the same
        /// Vehicle.Marca test that SampleTimer_Tick uses for CalibrationId. A sampled line likewise
        /// holds fourteen values, or fifteen with CalibrationId, so both gain the extra item
        /// together.
        /// </summary>
        public bool SaveReport(string name)
        {
            string header = StringTable.GetString1();
            header += StringTable.GetString1404();
            header += StringTable.GetString1405();
            header += StringTable.GetString1406();
            header += StringTable.GetString1407();
            header += StringTable.GetString1408();
            header += StringTable.GetString1409();
            header += StringTable.GetString1410();
            header += StringTable.GetString1411();
            header += StringTable.GetString1412();
            if (Vehicle.Marca != StringTable.GetString331()) { header += StringTable.GetString1144(); }
            header += StringTable.GetString1413();
            header += StringTable.GetString1414();
            header += StringTable.GetString1415();
            header += StringTable.GetString1416();
            header += StringTable.GetString1417();

            return WriteQueue(name, header);
        }

        /// <summary>
        /// Shares GetString1, GetString1404, GetString1410 and GetString1416 with the SaveReport
        /// header, and has no Marca-dependent entry.
        /// </summary>
        public bool SaveSession(string name)
        {
            string header = StringTable.GetString1();
            header += StringTable.GetString1404();
            header += StringTable.GetString1418();
            header += StringTable.GetString1419();
            header += StringTable.GetString1420();
            header += StringTable.GetString1421();
            header += StringTable.GetString1422();
            header += StringTable.GetString1410();
            header += StringTable.GetString1423();
            header += StringTable.GetString1416();

            return WriteQueue(name, header);
        }

        /// <summary>
        /// Interval is in milliseconds, so with ReportEnabled true this enqueues up to about twenty
        /// lines per second. The Tick event is raised on the UI thread and needs a running message
        /// loop.
        /// </summary>
        public void StartSampling()
        {
            m_timer.Interval = 50;
            m_timer.Tick += new EventHandler(SampleTimer_Tick);
            m_timer.Enabled = true;
        }

        /// <summary>
        /// Uses the same timer as StartSampling, so after calling both, every tick enqueues one
        /// sampled line and one status line.
        /// </summary>
        public void StartStatusTimer()
        {
            m_timer.Interval = 50;
            m_timer.Tick += new EventHandler(StatusTimer_Tick);
            m_timer.Enabled = true;
        }

        /// <summary>
        /// Builds the file name from GetString500, name, GetString1210, the edited current time and
        /// GetString1142. DateTime.ToString gives the current culture's date and time to the
        /// second, so the text differs between machines, and two saves with the same name within
        /// one second produce the same file name, the later save overwriting the earlier.
        /// </summary>
        private bool WriteQueue(string name, string header)
        {
            bool saved = false;
            string dataHora = DateTime.Now.ToString();
            // The three replacements run in this order, each on the result of the one before, so a
            // later one also sees characters an earlier one inserted.
            dataHora = dataHora.Replace(StringTable.GetString2(), StringTable.GetString1210());
            dataHora = dataHora.Replace(StringTable.GetString80(), StringTable.GetString453());
            dataHora = dataHora.Replace(StringTable.GetString133(), StringTable.GetString81());
            string filename = StringTable.GetString500() + name + StringTable.GetString1210() + dataHora + StringTable.GetString1142();

            try
            {
                // Passing false for append truncates an existing file; UTF8Encoding(true) writes a
                // byte order mark at the start.
                using (StreamWriter writer = new StreamWriter(filename, false, new UTF8Encoding(true)))
                {
                    // m_preamble was fixed when the logger was created, so its time is the
                    // creation time, not the save time.
                    writer.WriteLine(m_preamble);
                    writer.WriteLine(header);
                    // Enumerating does not dequeue; the lines are removed only after the writer
                    // has closed.
                    foreach (string line in m_queueLines)
                    {
                        writer.WriteLine(line);
                    }
                }
                saved = true;
            }
            catch
            {
                // Any exception while opening or writing lands here and gives false; a file
                // already created can remain, holding only part of the lines.
                saved = false;
            }

            // The queue is emptied only once it was written, so a failed save can be tried again.
            if (saved) m_queueLines.Clear();
            return saved;
        }

        /// <summary>
        /// Reads DateTime.Now twice, so the milliseconds come from a slightly later instant than
        /// the seconds. They are also not zero-padded: 7 ms appends 7, not 007.
        /// </summary>
        private string TimeStamp()
        {
            string dataHora = DateTime.Now.ToString();
            return dataHora + StringTable.GetString133() + DateTime.Now.Millisecond.ToString();
        }

        /// <summary>
        /// Every value, the last included, is followed by the separator, so each line ends in one.
        /// The Marca test adds CalibrationId, taking the line from fourteen to fifteen values.
        /// </summary>
        private void SampleTimer_Tick(object sender, EventArgs e)
        {
            string line = StringTable.GetString1();
            if (!ReportEnabled) { return; }

            string separator = StringTable.GetString359();
            line = line + TimeStamp() + separator;
            line = line + ReportTitle + separator;
            line = line + ReportSubtitle + separator;
            line = line + VehicleBrand + separator;
            line = line + VehicleModel + separator;
            line = line + ScanTool + separator;
            line = line + EngineCode + separator;
            line = line + ScanDate + separator;
            line = line + ChecksumValue + separator;
            if (Vehicle.Marca != StringTable.GetString331()) { line = line + CalibrationId + separator; }
            line = line + Vin + separator;
            line = line + SessionMark + separator;
            line = line + ModuleLabel + separator;
            line = line + EcuSerial + separator;
            line = line + ProtocolName + separator;
            m_queueLines.Enqueue(line);
        }

        /// <summary>
        /// Eight values per line, each followed by the separator. Unlike SampleTimer_Tick, it
        /// includes OperatorName and StatusText and has no Marca-dependent value.
        /// </summary>
        private void StatusTimer_Tick(object sender, EventArgs e)
        {
            string line = StringTable.GetString1();
            if (!ReportEnabled) { return; }

            string separator = StringTable.GetString359();
            line = line + TimeStamp() + separator;
            line = line + ScanTool + separator;
            line = line + OperatorName + separator;
            line = line + VehicleModel + separator;
            line = line + ScanDate + separator;
            line = line + StatusText + separator;
            line = line + EngineCode + separator;
            line = line + Vin + separator;
            m_queueLines.Enqueue(line);
        }
		#endregion

		#region propriedades 01 - VARIAVEIS
		/// <summary>
		/// Each property reads and writes its own field here with no checks; a null assigned to one
		/// is concatenated into tick lines as empty text.
		/// </summary>
		private string m_reportTitle = StringTable.GetString321();
        private string m_reportSubtitle = StringTable.GetString321();
        private string m_vehicleBrand = StringTable.GetString321();
        private string m_vehicleModel = StringTable.GetString321();
        private string m_engineCode = StringTable.GetString321();
        private string m_scanTool = StringTable.GetString321();
        private string m_sessionMark = StringTable.GetString1();
        private string m_operatorName = StringTable.GetString1();
        private string m_ecuSerial = StringTable.GetString321();
        private string m_scanDate = StringTable.GetString321();
        private string m_statusText = StringTable.GetString321();
        private string m_softwareVersion = StringTable.GetString321();
        private string m_calibrationId = StringTable.GetString321();
        private string m_protocolName = StringTable.GetString321();
        private string m_moduleLabel = StringTable.GetString321();
        private string m_checksumValue = StringTable.GetString321();
        private string m_vin = StringTable.GetString321();
		#endregion

        #region propriedades 04 GERENCIAMENTO DE DADOS
        /// <summary>
        /// A public field holding a new Truck whose Marca starts null until a caller sets it.
        /// SaveReport and SampleTimer_Tick compare Marca with GetString331 each time they run.
        /// </summary>
        public Truck Vehicle = new Truck();
        /// <summary>
        /// Shared by QueueLine, both tick handlers and WriteQueue, with no lock. Windows Forms
        /// timer ticks run on the UI thread, so they cannot run in the middle of a save made on
        /// that thread.
        /// </summary>
        private Queue<String> m_queueLines = new Queue<String>();
        private string m_preamble = string.Concat(StringTable.GetString1148(), DateTime.Now.ToString());
        private Timer m_timer = new Timer();
        private bool m_reportEnabled = false;
        #endregion
    }
}
