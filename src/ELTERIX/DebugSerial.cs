/*
 * Serial debug window that writes numeric test commands to a serial port and answers the bytes it
 * receives. The user scans for ports and then connects, and ConnectSetting applies the stored port
 * settings before each open or close. Twenty-five CommandBuilder delegates, split between queue10
 * and queue1, each build a command from a prefix, the current value of one NumericUpDown and a
 * shared suffix. sendTimer_Tick or the send button writes these commands in queue order. Incoming
 * data is passed to the UI thread, where ReceiveData writes a reply for each marker character it
 * finds. A test checkbox starts an async sweep that changes the spinner values, so later sends
 * carry the changing numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using App.Strings;

namespace ELTERIX
{
    /// <summary>
    /// Holds one SerialPort for the form's lifetime. The same instance is reconfigured, opened and
    /// closed on each connect click, and it is disposed with the form.
    /// </summary>
    public class DebugSerial : Form
    {
        // Serial
        SerialPort port = new SerialPort();
        /// <summary>
        /// Task of the running test sweep. It stays null until the test box is first toggled.
        /// </summary>
        Task<bool> tarefaTeste;
        public string SerialPortSelect = StringTable.GetString179();
        /// <summary>
        /// Kept as text and parsed with int.Parse in ConnectSetting. A parse failure is swallowed
        /// there, and the settings after it are then not applied.
        /// </summary>
        string BaudRate = StringTable.GetString127();
        string DataBits = StringTable.GetString128();
        Parity PortParity = Parity.None;
        StopBits PortStopBits = StopBits.One;
        Handshake PortHandShake = Handshake.None;
        int PortWriteBufferSize = 2048;

        /// <summary>
        /// Neither queue is ever dequeued. Both act as fixed ordered lists that foreach walks on
        /// each send, so the order in which items are enqueued is the order in which they are sent.
        /// </summary>
        private Queue<CommandBuilder> queue10 = new Queue<CommandBuilder>();
        private Queue<CommandBuilder> queue1 = new Queue<CommandBuilder>();
        ToolTip toolTip = new ToolTip();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds one command string when called. Each builder reads its spinner at call time, so a
        /// send always carries the spinner's current value.
        /// </summary>
        delegate string CommandBuilder();
        /// <summary>
        /// Parameterless callback used to post ReceiveData through BeginInvoke.
        /// </summary>
        delegate void DataCallback();
        private Panel panel1;
        private Button buttonScan;
        private Button buttonConnect;
        private ComboBox cbSerialPort;
        private Panel panel2;
        private CheckBox checkBoxQueue10;
        private Panel panel3;
        private Label label1;
        private Label label2;
        private NumericUpDown ATGCBaudRate1;
        private Label label3;
        private NumericUpDown ATG6BaudRate1;
        private Label label4;
        private NumericUpDown _2990BaudRate;
        private Label _2990Label;
        private NumericUpDown sequenceLog10BaudRate5;
        private Label label5;
        private NumericUpDown BAMIBaudRate;
        private Label label6;
        private NumericUpDown TSABaudRate;
        private Label label7;
        private NumericUpDown POOPBaudRate;
        private Label label8;
        private NumericUpDown PM8000BaudRate;
        private Label label24;
        private NumericUpDown AuxBaudRate1;
        private NumericUpDown AuxBaudRate2;
        private System.Windows.Forms.Timer sendTimer;
        private ListBox listBox1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label9;
        private NumericUpDown oilrecovery2BaudRate;
        private Label label10;
        private NumericUpDown oilrecovery3BaudRate;
        private Label label11;
        private NumericUpDown OGBaudRate3;
        private Label label12;
        private NumericUpDown OILTTBaudRate3;
        private Label label13;
        private NumericUpDown CAWBBaudRate2;
        private Label label14;
        private NumericUpDown BRQBaudRate1;
        private Label label15;
        private NumericUpDown BDGBaudRate1;
        private Label label16;
        private NumericUpDown PSEBaudRate1;
        private Label label17;
        private NumericUpDown SRCBaudRate2;
        private Label label18;
        private NumericUpDown sequenceLog_2990BaudRate3;
        private Label label19;
        private NumericUpDown sequenceLog_BY300BaudRate2;
        private Label label20;
        private NumericUpDown BGIBaudRate3;
        private Label label21;
        private NumericUpDown ZFDBaudRate3;
        private Label label22;
        private NumericUpDown ELBaudRate1;
        private Label label23;
        private NumericUpDown TXNHBaudRate1;
        private CheckBox checkBoxTest;
        private Button button1;

        public DebugSerial() {
            InitializeComponent();
            // Fills the port combo box before the form is shown. The port is still closed here, so
            // the IsOpen guard in buttonPortScanning lets the scan run.
            buttonPortScanning();

            // Each local wraps one builder method. The queues below decide which group each
            // builder belongs to and the order in which it is sent.
            CommandBuilder atouchscreen = _2990Number;
            CommandBuilder atgcLog = ATGCLogNumber1;
            CommandBuilder aux2 = Aux2Number;
            CommandBuilder txnh = TXNH;
            CommandBuilder aux1 = Aux1Number;
            CommandBuilder atg6Log = ATG6LogNumber1;
            CommandBuilder pm8000 = PM8000Number;
            CommandBuilder bamiLog = BAMILogNumber;
            CommandBuilder sequenceLog10 = SequenceLog10Number5;
            CommandBuilder tsaLog = TSALogNumber;
            CommandBuilder poopLog = POOPLogNumber;
            CommandBuilder oilrecovery3 = Oilrecovery3;
            CommandBuilder oilrecovery2 = Oilrecovery2;
            CommandBuilder brq = BRQ;
            CommandBuilder cawb2 = CAWB2;
            CommandBuilder oilTek3 = OilTek3;
            CommandBuilder og3 = OG3;
            CommandBuilder bgi = BGI;
            CommandBuilder sequenceLog_BY300 = SequenceLog_BY300;
            CommandBuilder zfd = ZFD;
            CommandBuilder sequenceLog_2990 = SequenceLog_2990;
            CommandBuilder src = SRC;
            CommandBuilder pse = PSE;
            CommandBuilder bdg = BDG;
            CommandBuilder el = EL;

            // queue10 receives 21 builders in total, in two runs on either side of the queue1
            // block. The split does not change their order within queue10.
            queue10.Enqueue(atouchscreen);
            queue10.Enqueue(atgcLog);
            queue10.Enqueue(el);
            queue10.Enqueue(aux2);
            queue10.Enqueue(aux1);
            queue10.Enqueue(pm8000);
            queue10.Enqueue(sequenceLog10);
            queue10.Enqueue(poopLog);

            // queue1 holds four builders. Only the timer sends them, after queue10, and
            // Send_queue10 skips them.
            queue1.Enqueue(txnh);
            queue1.Enqueue(atg6Log);
            queue1.Enqueue(bamiLog);
            queue1.Enqueue(tsaLog);

            queue10.Enqueue(oilrecovery3);
            queue10.Enqueue(oilrecovery2);
            queue10.Enqueue(brq);
            queue10.Enqueue(cawb2);
            queue10.Enqueue(oilTek3);
            queue10.Enqueue(og3);
            queue10.Enqueue(bgi);
            queue10.Enqueue(sequenceLog_BY300);
            queue10.Enqueue(zfd);
            queue10.Enqueue(sequenceLog_2990);
            queue10.Enqueue(src);
            queue10.Enqueue(pse);
            queue10.Enqueue(bdg);

            // Tooltip timings in milliseconds: the tip shows after 1 s, hides after 5 s, and waits
            // 0.5 s before a new tip. ShowAlways lets it appear while the form is inactive.
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;

            toolTip.SetToolTip(this.panel1, StringTable.GetString180());
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // Runs on every click, whether the port is open or not. While the port is open,
            // assigning PortName throws, the catch skips the remaining assignments, and the open
            // port keeps its settings.
            ConnectSetting();
            if (!port.IsOpen)
                PortConnect();
            else
                DisconnectPort();
        }

        private void SerialDataPortScanning(object sender, EventArgs e)
        {
            buttonPortScanning();
        }

        //獲取Serail Data 反饋
        private void SerialDataReceive(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a secondary thread, so the read is posted to the
            // UI thread instead of being done here.
            DataCallback d = new DataCallback(ReceiveData);
            try
            {
                // BeginInvoke only queues the call and returns. Any exception from posting, such
                // as one raised after the window handle is gone, is ignored.
                this.BeginInvoke(d);
            }
            catch { }
        }
        private void ReceiveData()
        {
            // Received characters are appended to this starting string, so the checks below run on
            // the combined text.
            string s2 = StringTable.GetString1();
            // Shares the lock taken by scan, connect and disconnect. A read queued before the port
            // was closed finds nothing to read.
            lock (port)
            {
                if (!port.IsOpen) return;
                // Reads everything buffered at this moment. If an earlier posted call already
                // drained the buffer, the array is empty.
                char[] inData = new char[port.BytesToRead];
                port.Read(inData, 0, inData.Length);
                for (int i = 0; i < inData.Length; i++)
                    s2 = s2 + char.ToString(inData[i]);
                // The checks are independent rather than else-if. Input holding both 'y' and 'E'
                // gets the 'y' reply first and then the error reply.
                if (s2.Contains('y')) port.Write(StringTable.GetString129());
                if (s2.Contains('U')) port.Write(StringTable.GetString181());
                if (s2.Contains('T')) port.Write(StringTable.GetString182());
                if (containError(s2)) port.Write(StringTable.GetString183());
            }
        }
        /// <summary>
        /// Returns true if any of the eight characters V, D, E, F, %, *, H or Q appears anywhere in
        /// the string. The checks are case-sensitive, so 'e' does not count.
        /// </summary>
        bool containError(string s2)
        {
            bool error = false;
            if (s2.Contains('V')) error = true;
            if (s2.Contains('D')) error = true;
            if (s2.Contains('E')) error = true;
            if (s2.Contains('F')) error = true;
            if (s2.Contains('%')) error = true;
            if (s2.Contains('*')) error = true;
            if (s2.Contains('H')) error = true;
            if (s2.Contains('Q')) error = true;
            return error;
        }

        //掃描端口當中的內容
        private void buttonPortScanning()
        {
            // While the port is connected, the list is not rebuilt.
            if (port.IsOpen)
                return;
            cbSerialPort.Items.Clear();
            try
            {
                lock (port)
                {
                    string[] TotalPortNumber = SerialPort.GetPortNames();
                    for (int i = 0; i < TotalPortNumber.Length; i++)
                        cbSerialPort.Items.Add(TotalPortNumber[i]);
                    // When ports are found, the first one is selected. When none are found, one
                    // placeholder entry from the string table is added and selected, and
                    // ConnectSetting later uses it as the port name.
                    if (TotalPortNumber.Length != 0) cbSerialPort.SelectedIndex = 0;
                    else
                    {
                        String p = StringTable.GetString184();
                        cbSerialPort.Items.Add(p);
                        cbSerialPort.SelectedIndex = 0;
                    }

                }
            }
            catch
            {

            }
        }
        private void ConnectSetting()
        {
            lock (port)
            {
                try
                {
                    SerialPortSelect = cbSerialPort.Text;
                    port.PortName = SerialPortSelect;
                    // Removing the handler before adding it keeps exactly one subscription however
                    // many times connect is clicked. Removing a handler that was never added does
                    // nothing.
                    port.DataReceived -= new SerialDataReceivedEventHandler(SerialDataReceive);
                    port.DataReceived += new SerialDataReceivedEventHandler(SerialDataReceive);
                    port.BaudRate = int.Parse(BaudRate);
                    port.Parity = PortParity;
                    port.DataBits = int.Parse(DataBits);
                    port.StopBits = PortStopBits;
                    port.Handshake = PortHandShake;
                    port.WriteBufferSize = PortWriteBufferSize;
                }
                catch
                {

                }
            }
        }
        private void PortConnect()
        {
            lock (port)
            {
                try
                {
                    // If Open fails, the port stays closed, the button text is unchanged and a
                    // message box is shown.
                    port.Open();
                    buttonConnect.Text = StringTable.GetString185();
                }
                catch
                {
                    MessageBox.Show(StringTable.GetString186());
                }
            }
        }
        private void PortDisConnect()
        {
            // Checked before the lock is taken, so disconnecting an already closed port returns at
            // once.
            if (!port.IsOpen)
                return;
            lock (port)
            {
                try
                {
                    port.Close();
                    buttonConnect.Text = StringTable.GetString187();
                }
                catch
                {

                }
            }
        }
        private void DisconnectPort()
        {
            // PortDisConnect runs on its own thread, but Join makes the UI thread wait for it. The
            // click handler therefore returns only after the close attempt has finished.
            Thread closer = new Thread(PortDisConnect);
            closer.Start();
            closer.Join();
        }
        /// <summary>
        /// Runs on the UI thread every 500 ms. With 21 items in queue10 and 4 in queue1, the sleeps
        /// alone hold the thread about 130 ms. Replies posted by SerialDataReceive wait until it
        /// returns.
        /// </summary>
        private void sendTimer_Tick(object sender, EventArgs e)
        {
            // Nothing is sent or logged unless the queue box is checked and the port is open. In
            // that case the list keeps the entries from the previous round.
            if (!checkBoxQueue10.Checked || !port.IsOpen) return;
            listBox1.Items.Clear();
            foreach (var item in queue10)
            {
                // item() runs twice per entry, once for the write and once for the log line. Both
                // calls see the same spinner value because nothing else runs on the UI thread
                // between them.
                port.Write(item());
                // Each log line is the current time text followed directly by the command, with no
                // separator.
                listBox1.Items.Add(DateTime.Now.ToString() + item());

                Thread.Sleep(5);
            }
            Thread.Sleep(5);
            foreach (var item in queue1)
            {
                port.Write(item());
                listBox1.Items.Add(DateTime.Now.ToString() + item());
                Thread.Sleep(5);
            }

        }

        /// <summary>
        /// Every builder below has this shape: its own prefix string, the spinner's Value as
        /// decimal text, and a suffix shared by all of them. With AuxBaudRate2 at its designer
        /// default of 80, the middle part is "80".
        /// </summary>
        private string Aux2Number()
        {
            return StringTable.GetString188() + AuxBaudRate2.Value.ToString() + StringTable.GetString88();
        }
        private string TXNH()
        {
            return StringTable.GetString189() + TXNHBaudRate1.Value.ToString() + StringTable.GetString88();
        }
        private string Aux1Number()
        {
            return StringTable.GetString190() + AuxBaudRate1.Value.ToString() + StringTable.GetString88();
        }
        private string PM8000Number()
        {
            return StringTable.GetString191() + PM8000BaudRate.Value.ToString() + StringTable.GetString88();
        }
        private string POOPLogNumber()
        {
            return StringTable.GetString192() + POOPBaudRate.Value.ToString() + StringTable.GetString88();
        }
        private string TSALogNumber()
        {
            return StringTable.GetString193() + TSABaudRate.Value.ToString() + StringTable.GetString88();
        }
        private string BAMILogNumber()
        {
            return StringTable.GetString194() + BAMIBaudRate.Value.ToString() + StringTable.GetString88();
        }
        private string SequenceLog10Number5()
        {
            return StringTable.GetString195() + sequenceLog10BaudRate5.Value.ToString() + StringTable.GetString88();
        }
        private string _2990Number()
        {
            return StringTable.GetString196() + _2990BaudRate.Value.ToString() + StringTable.GetString88();
        }
        private string ATG6LogNumber1()
        {
            return StringTable.GetString197() + ATG6BaudRate1.Value.ToString() + StringTable.GetString88();
        }
        private string ATGCLogNumber1()
        {
            return StringTable.GetString198() + ATGCBaudRate1.Value.ToString() + StringTable.GetString88();
        }
        private string Oilrecovery3()
        {
            return StringTable.GetString199() + oilrecovery3BaudRate.Value.ToString() + StringTable.GetString88();
        }
        private string Oilrecovery2()
        {
            return StringTable.GetString200() + oilrecovery2BaudRate.Value.ToString() + StringTable.GetString88();
        }
        private string BRQ()
        {
            return StringTable.GetString201() + BRQBaudRate1.Value.ToString() + StringTable.GetString88();
        }
        private string CAWB2()
        {
            return StringTable.GetString202() + CAWBBaudRate2.Value.ToString() + StringTable.GetString88();
        }
        private string OilTek3()
        {
            return StringTable.GetString203() + OILTTBaudRate3.Value.ToString() + StringTable.GetString88();
        }
        private string OG3()
        {
            return StringTable.GetString204() + OGBaudRate3.Value.ToString() + StringTable.GetString88();
        }
        private string BGI()
        {
            return StringTable.GetString205() + BGIBaudRate3.Value.ToString() + StringTable.GetString88();
        }
        private string SequenceLog_BY300()
        {
            return StringTable.GetString206() + sequenceLog_BY300BaudRate2.Value.ToString() + StringTable.GetString88();
        }
        private string ZFD()
        {
            return StringTable.GetString207() + ZFDBaudRate3.Value.ToString() + StringTable.GetString88();
        }
        private string SequenceLog_2990()
        {
            return StringTable.GetString208() + sequenceLog_2990BaudRate3.Value.ToString() + StringTable.GetString88();
        }
        private string SRC()
        {
            return StringTable.GetString209() + SRCBaudRate2.Value.ToString() + StringTable.GetString88();
        }
        private string PSE()
        {
            return StringTable.GetString210() + PSEBaudRate1.Value.ToString() + StringTable.GetString88();
        }
        private string BDG()
        {
            return StringTable.GetString211() + BDGBaudRate1.Value.ToString() + StringTable.GetString88();
        }
        private string EL()
        {
            return StringTable.GetString212() + ELBaudRate1.Value.ToString() + StringTable.GetString88();
        }

        private void Auto_Simulate(object sender, EventArgs e)
        {

        }
        private void Auto_Simulate2(object sender, EventArgs e)
        {

        }
        private void CheckBoxTest_CheckedChanged(object sender, EventArgs e)
        {
            // Ten spinners are locked against user edits while the test box is checked. Code can
            // still set their values, and the sweep does.
            this._2990BaudRate.Enabled = !checkBoxTest.Checked;
            this.ATGCBaudRate1.Enabled = !checkBoxTest.Checked;
            this.ELBaudRate1.Enabled = !checkBoxTest.Checked;
            this.AuxBaudRate2.Enabled = !checkBoxTest.Checked;
            this.AuxBaudRate1.Enabled = !checkBoxTest.Checked;
            this.ATG6BaudRate1.Enabled = !checkBoxTest.Checked;
            this.PM8000BaudRate.Enabled = !checkBoxTest.Checked;
            this.BAMIBaudRate.Enabled = !checkBoxTest.Checked;
            this.TSABaudRate.Enabled = !checkBoxTest.Checked;
            this.POOPBaudRate.Enabled = !checkBoxTest.Checked;

            // The task is not awaited, and the sweep runs on the UI thread between its delays. It
            // also starts when the box is unchecked. Then the start values and, 5 s later, 280 and
            // 240 are still applied, but the loop exits at once. A new sweep starts only once the
            // last one has ended.
            if (tarefaTeste == null || tarefaTeste.IsCompleted) tarefaTeste = TestSendingTasks();
        }

        /// <summary>
        /// Sets the spinners to start values, waits 5 s, then runs up to 400 steps 100 ms apart,
        /// which is about 40 s. It returns true whether the loop ran to the end or was cut short by
        /// unchecking the box.
        /// </summary>
        async Task<bool> TestSendingTasks()
        {
            int i = 0;

            _2990BaudRate.Value = 500;
            ATGCBaudRate1.Value = 8;
            ELBaudRate1.Value = 0;
            AuxBaudRate2.Value = 80;
            TXNHBaudRate1.Value = 0;
            AuxBaudRate1.Value = 0;
            ATG6BaudRate1.Value = 0;
            PM8000BaudRate.Value = 52;
            BAMIBaudRate.Value = 0;
            sequenceLog10BaudRate5.Value = 10;
            TSABaudRate.Value = 52;
            POOPBaudRate.Value = 1100;

            await Task.Delay(5000);
            TXNHBaudRate1.Value = 280;
            AuxBaudRate1.Value = 240;

            while (i < 400 && checkBoxTest.Checked)
            {
                await Task.Delay(100);
                // In every 15 steps, TXNH loses 3 (i = 0, 5, 10) and gains 4 (i = 3, 6, 9, 12).
                // Over all 400 steps that is 80 losses and 107 gains, so it goes from 280 to 307.
                TXNHBaudRate1.Value += (i % 5 == 0 ? -1 : (i % 3 == 0) ? 1 : 0);
                // Aux1 loses 1 at each of the 50 multiples of 8. It gains 1 at the 50 multiples of
                // 7 that are not multiples of 8, so a full run ends back at 240.
                AuxBaudRate1.Value += (i % 8 == 0 ? -1 : (i % 7 == 0) ? 1 : 0);
                // This one stops rising at its maximum.
                if (i % 2 == 0) POOPBaudRate.Value = Math.Min(POOPBaudRate.Value + 25, POOPBaudRate.Maximum);

                // The branches are exclusive, and the 50 test wins at i = 0 and 300. ATGC gains 1
                // at eight multiples of 50 and loses 1 at 60, 120, 180, 240 and 360, ending a full
                // run at 8 + 8 - 5 = 11. TSA gains 2 eight times, going from 52 to 68.
                if (i % 50 == 0)
                {
                    ATGCBaudRate1.Value += 1;
                    TSABaudRate.Value += 2;
                }
                else if (i % 60 == 0)
                {
                    ATGCBaudRate1.Value -= 1;
                }


                // For i below 100, the 2990 spinner rises 1 per step (500 to 600) and PM8000 rises
                // at the 20 multiples of 5 (52 to 72). POOP gets 25 extra units, enough to reach
                // its cap of 5000 at i = 308.
                if (i < 100)
                {
                    if (i % 4 == 0) POOPBaudRate.Value += 1;
                    _2990BaudRate.Value += 1;
                    if (i % 5 == 0) PM8000BaudRate.Value += 1;
                }

                // Between 101 and 199 only the 19 multiples of 5 count, taking the value from 600
                // to 619. From 301 to 399 it drops 2 per step, 198 in all, so a full run ends at
                // 421.
                if (i > 100 && i < 200 && i % 5 == 0)
                    _2990BaudRate.Value += 1;

                if (i > 300)
                    _2990BaudRate.Value -= 2;
                i++;
            }
            return true;
        }
        private void listBox1_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends queue10 twenty times, 250 ms apart, on the UI thread, so the window and the serial
        /// replies stall for about 5 s. Nothing is sent while the port is closed.
        /// </summary>
        private void Send_queue10(object sender, EventArgs e)
        {
            if (!port.IsOpen) return;
            for (int i = 0; i < 20; i++)
            {
                foreach (var item in queue10)
                {
                    port.Write(item());
                }
                Thread.Sleep(250);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The port is disposed only on the disposing path, after the designer components and
            // before the base Form.
            if (disposing) port.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. sendTimer is created enabled at 500 ms, so it ticks from the
        /// start but sends nothing until the queue box is checked and the port is open. button1
        /// runs Send_queue10, and buttonScan rescans ports. The first-tab spinners step by one
        /// tenth, and ATGCBaudRate1 and _2990BaudRate have minimums below zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonScan = new System.Windows.Forms.Button();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.cbSerialPort = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBoxTest = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.TXNHBaudRate1 = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.ELBaudRate1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.AuxBaudRate2 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.AuxBaudRate1 = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.ATGCBaudRate1 = new System.Windows.Forms.NumericUpDown();
            this.PM8000BaudRate = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ATG6BaudRate1 = new System.Windows.Forms.NumericUpDown();
            this.POOPBaudRate = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this._2990BaudRate = new System.Windows.Forms.NumericUpDown();
            this.TSABaudRate = new System.Windows.Forms.NumericUpDown();
            this._2990Label = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.sequenceLog10BaudRate5 = new System.Windows.Forms.NumericUpDown();
            this.BAMIBaudRate = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.PSEBaudRate1 = new System.Windows.Forms.NumericUpDown();
            this.oilrecovery3BaudRate = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.oilrecovery2BaudRate = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.sequenceLog_2990BaudRate3 = new System.Windows.Forms.NumericUpDown();
            this.ZFDBaudRate3 = new System.Windows.Forms.NumericUpDown();
            this.BDGBaudRate1 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.OGBaudRate3 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.sequenceLog_BY300BaudRate2 = new System.Windows.Forms.NumericUpDown();
            this.OILTTBaudRate3 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.CAWBBaudRate2 = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.SRCBaudRate2 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.BRQBaudRate1 = new System.Windows.Forms.NumericUpDown();
            this.BGIBaudRate3 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxQueue10 = new System.Windows.Forms.CheckBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.sendTimer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXNHBaudRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELBaudRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxBaudRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxBaudRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATGCBaudRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PM8000BaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATG6BaudRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POOPBaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._2990BaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSABaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sequenceLog10BaudRate5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAMIBaudRate)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PSEBaudRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oilrecovery3BaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oilrecovery2BaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sequenceLog_2990BaudRate3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZFDBaudRate3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDGBaudRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OGBaudRate3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sequenceLog_BY300BaudRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OILTTBaudRate3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CAWBBaudRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRCBaudRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BRQBaudRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BGIBaudRate3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.buttonScan);
            this.panel1.Controls.Add(this.buttonConnect);
            this.panel1.Controls.Add(this.cbSerialPort);
            this.panel1.Location = new System.Drawing.Point(3, 402);
            this.panel1.Name = StringTable.GetString161();
            this.panel1.Size = new System.Drawing.Size(628, 32);
            this.panel1.TabIndex = 0;
            // 
            // buttonScan
            // 
            this.buttonScan.Location = new System.Drawing.Point(252, 4);
            this.buttonScan.Name = StringTable.GetString213();
            this.buttonScan.Size = new System.Drawing.Size(75, 23);
            this.buttonScan.TabIndex = 2;
            this.buttonScan.Text = StringTable.GetString214();
            this.buttonScan.UseVisualStyleBackColor = true;
            this.buttonScan.Click += new System.EventHandler(this.SerialDataPortScanning);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(131, 4);
            this.buttonConnect.Name = StringTable.GetString215();
            this.buttonConnect.Size = new System.Drawing.Size(115, 23);
            this.buttonConnect.TabIndex = 1;
            this.buttonConnect.Text = StringTable.GetString187();
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // cbSerialPort
            // 
            this.cbSerialPort.FormattingEnabled = true;
            this.cbSerialPort.Location = new System.Drawing.Point(4, 6);
            this.cbSerialPort.Name = StringTable.GetString216();
            this.cbSerialPort.Size = new System.Drawing.Size(121, 21);
            this.cbSerialPort.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(13, 13);
            this.panel2.Name = StringTable.GetString217();
            this.panel2.Size = new System.Drawing.Size(634, 437);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.checkBoxTest);
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Controls.Add(this.checkBoxQueue10);
            this.panel3.Controls.Add(this.listBox1);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = StringTable.GetString218();
            this.panel3.Size = new System.Drawing.Size(628, 393);
            this.panel3.TabIndex = 31;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(531, 9);
            this.button1.Name = StringTable.GetString219();
            this.button1.Size = new System.Drawing.Size(94, 23);
            this.button1.TabIndex = 33;
            this.button1.Text = StringTable.GetString220();
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Send_queue10);
            // 
            // checkBoxTest
            // 
            this.checkBoxTest.AutoSize = true;
            this.checkBoxTest.Location = new System.Drawing.Point(410, 15);
            this.checkBoxTest.Name = StringTable.GetString221();
            this.checkBoxTest.Size = new System.Drawing.Size(99, 17);
            this.checkBoxTest.TabIndex = 32;
            this.checkBoxTest.Text = StringTable.GetString222();
            this.checkBoxTest.UseVisualStyleBackColor = true;
            this.checkBoxTest.CheckedChanged += new System.EventHandler(this.CheckBoxTest_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(13, 3);
            this.tabControl1.Name = StringTable.GetString223();
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(314, 387);
            this.tabControl1.TabIndex = 31;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.TXNHBaudRate1);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.ELBaudRate1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.AuxBaudRate2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.AuxBaudRate1);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.ATGCBaudRate1);
            this.tabPage1.Controls.Add(this.PM8000BaudRate);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.ATG6BaudRate1);
            this.tabPage1.Controls.Add(this.POOPBaudRate);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this._2990BaudRate);
            this.tabPage1.Controls.Add(this.TSABaudRate);
            this.tabPage1.Controls.Add(this._2990Label);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.sequenceLog10BaudRate5);
            this.tabPage1.Controls.Add(this.BAMIBaudRate);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = StringTable.GetString224();
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(306, 361);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = StringTable.GetString225();
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // TXNHBaudRate1
            // 
            this.TXNHBaudRate1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TXNHBaudRate1.Location = new System.Drawing.Point(177, 295);
            this.TXNHBaudRate1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.TXNHBaudRate1.Name = StringTable.GetString226();
            this.TXNHBaudRate1.Size = new System.Drawing.Size(120, 20);
            this.TXNHBaudRate1.TabIndex = 33;
            this.TXNHBaudRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TXNHBaudRate1.Value = new decimal(new int[] { 180, 0, 0, 0 });
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(30, 294);
            this.label23.Name = StringTable.GetString227();
            this.label23.Size = new System.Drawing.Size(139, 17);
            this.label23.TabIndex = 32;
            this.label23.Text = StringTable.GetString228();
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(25, 269);
            this.label22.Name = StringTable.GetString229();
            this.label22.Size = new System.Drawing.Size(138, 17);
            this.label22.TabIndex = 31;
            this.label22.Text = StringTable.GetString230();
            // 
            // ELBaudRate1
            // 
            this.ELBaudRate1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ELBaudRate1.Location = new System.Drawing.Point(177, 269);
            this.ELBaudRate1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.ELBaudRate1.Name = StringTable.GetString231();
            this.ELBaudRate1.Size = new System.Drawing.Size(120, 20);
            this.ELBaudRate1.TabIndex = 30;
            this.ELBaudRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ELBaudRate1.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(43, 6);
            this.label2.Name = StringTable.GetString168();
            this.label2.Size = new System.Drawing.Size(129, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = StringTable.GetString232();
            // 
            // AuxBaudRate2
            // 
            this.AuxBaudRate2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.AuxBaudRate2.Location = new System.Drawing.Point(177, 8);
            this.AuxBaudRate2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.AuxBaudRate2.Name = StringTable.GetString233();
            this.AuxBaudRate2.Size = new System.Drawing.Size(120, 20);
            this.AuxBaudRate2.TabIndex = 20;
            this.AuxBaudRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AuxBaudRate2.Value = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(78, 85);
            this.label1.Name = StringTable.GetString234();
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = StringTable.GetString235();
            // 
            // AuxBaudRate1
            // 
            this.AuxBaudRate1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.AuxBaudRate1.Location = new System.Drawing.Point(177, 34);
            this.AuxBaudRate1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.AuxBaudRate1.Name = StringTable.GetString236();
            this.AuxBaudRate1.Size = new System.Drawing.Size(120, 20);
            this.AuxBaudRate1.TabIndex = 21;
            this.AuxBaudRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AuxBaudRate1.Value = new decimal(new int[] { 180, 0, 0, 0 });
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(41, 242);
            this.label24.Name = StringTable.GetString237();
            this.label24.Size = new System.Drawing.Size(131, 17);
            this.label24.TabIndex = 9;
            this.label24.Text = StringTable.GetString238();
            // 
            // ATGCBaudRate1
            // 
            this.ATGCBaudRate1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ATGCBaudRate1.Location = new System.Drawing.Point(177, 243);
            this.ATGCBaudRate1.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.ATGCBaudRate1.Minimum = new decimal(new int[] { 65555, 0, 0, -2147483648 });
            this.ATGCBaudRate1.Name = StringTable.GetString239();
            this.ATGCBaudRate1.Size = new System.Drawing.Size(120, 20);
            this.ATGCBaudRate1.TabIndex = 29;
            this.ATGCBaudRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ATGCBaudRate1.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // PM8000BaudRate
            // 
            this.PM8000BaudRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.PM8000BaudRate.Location = new System.Drawing.Point(177, 60);
            this.PM8000BaudRate.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.PM8000BaudRate.Name = StringTable.GetString240();
            this.PM8000BaudRate.Size = new System.Drawing.Size(120, 20);
            this.PM8000BaudRate.TabIndex = 22;
            this.PM8000BaudRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PM8000BaudRate.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(45, 33);
            this.label3.Name = StringTable.GetString166();
            this.label3.Size = new System.Drawing.Size(127, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = StringTable.GetString241();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(56, 215);
            this.label8.Name = StringTable.GetString242();
            this.label8.Size = new System.Drawing.Size(116, 17);
            this.label8.TabIndex = 8;
            this.label8.Text = StringTable.GetString243();
            // 
            // ATG6BaudRate1
            // 
            this.ATG6BaudRate1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ATG6BaudRate1.Location = new System.Drawing.Point(177, 216);
            this.ATG6BaudRate1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.ATG6BaudRate1.Name = StringTable.GetString244();
            this.ATG6BaudRate1.Size = new System.Drawing.Size(120, 20);
            this.ATG6BaudRate1.TabIndex = 28;
            this.ATG6BaudRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ATG6BaudRate1.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // POOPBaudRate
            // 
            this.POOPBaudRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.POOPBaudRate.Location = new System.Drawing.Point(177, 86);
            this.POOPBaudRate.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.POOPBaudRate.Name = StringTable.GetString245();
            this.POOPBaudRate.Size = new System.Drawing.Size(120, 20);
            this.POOPBaudRate.TabIndex = 23;
            this.POOPBaudRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.POOPBaudRate.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(30, 59);
            this.label4.Name = StringTable.GetString164();
            this.label4.Size = new System.Drawing.Size(142, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = StringTable.GetString246();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(41, 189);
            this.label7.Name = StringTable.GetString247();
            this.label7.Size = new System.Drawing.Size(131, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = StringTable.GetString248();
            // 
            // _2990BaudRate
            // 
            this._2990BaudRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this._2990BaudRate.Location = new System.Drawing.Point(177, 190);
            this._2990BaudRate.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this._2990BaudRate.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this._2990BaudRate.Name = StringTable.GetString249();
            this._2990BaudRate.Size = new System.Drawing.Size(120, 20);
            this._2990BaudRate.TabIndex = 27;
            this._2990BaudRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._2990BaudRate.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // TSABaudRate
            // 
            this.TSABaudRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TSABaudRate.Location = new System.Drawing.Point(177, 112);
            this.TSABaudRate.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.TSABaudRate.Name = StringTable.GetString250();
            this.TSABaudRate.Size = new System.Drawing.Size(120, 20);
            this.TSABaudRate.TabIndex = 24;
            this.TSABaudRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TSABaudRate.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // _2990Label
            // 
            this._2990Label.AutoSize = true;
            this._2990Label.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._2990Label.Location = new System.Drawing.Point(26, 111);
            this._2990Label.Name = StringTable.GetString251();
            this._2990Label.Size = new System.Drawing.Size(146, 17);
            this._2990Label.TabIndex = 4;
            this._2990Label.Text = StringTable.GetString252();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 163);
            this.label6.Name = StringTable.GetString253();
            this.label6.Size = new System.Drawing.Size(169, 17);
            this.label6.TabIndex = 6;
            this.label6.Text = StringTable.GetString254();
            // 
            // sequenceLog10BaudRate5
            // 
            this.sequenceLog10BaudRate5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.sequenceLog10BaudRate5.Location = new System.Drawing.Point(177, 164);
            this.sequenceLog10BaudRate5.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.sequenceLog10BaudRate5.Name = StringTable.GetString255();
            this.sequenceLog10BaudRate5.Size = new System.Drawing.Size(120, 20);
            this.sequenceLog10BaudRate5.TabIndex = 26;
            this.sequenceLog10BaudRate5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sequenceLog10BaudRate5.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // BAMIBaudRate
            // 
            this.BAMIBaudRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.BAMIBaudRate.Location = new System.Drawing.Point(177, 138);
            this.BAMIBaudRate.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.BAMIBaudRate.Name = StringTable.GetString256();
            this.BAMIBaudRate.Size = new System.Drawing.Size(120, 20);
            this.BAMIBaudRate.TabIndex = 25;
            this.BAMIBaudRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BAMIBaudRate.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(54, 137);
            this.label5.Name = StringTable.GetString257();
            this.label5.Size = new System.Drawing.Size(118, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = StringTable.GetString258();
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.PSEBaudRate1);
            this.tabPage2.Controls.Add(this.oilrecovery3BaudRate);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.oilrecovery2BaudRate);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.sequenceLog_2990BaudRate3);
            this.tabPage2.Controls.Add(this.ZFDBaudRate3);
            this.tabPage2.Controls.Add(this.BDGBaudRate1);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.OGBaudRate3);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.sequenceLog_BY300BaudRate2);
            this.tabPage2.Controls.Add(this.OILTTBaudRate3);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.CAWBBaudRate2);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.SRCBaudRate2);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.BRQBaudRate1);
            this.tabPage2.Controls.Add(this.BGIBaudRate3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = StringTable.GetString259();
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(306, 361);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = StringTable.GetString260();
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(6, 240);
            this.label19.Name = StringTable.GetString261();
            this.label19.Size = new System.Drawing.Size(98, 17);
            this.label19.TabIndex = 51;
            this.label19.Text = StringTable.GetString262();
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(6, 334);
            this.label16.Name = StringTable.GetString263();
            this.label16.Size = new System.Drawing.Size(122, 17);
            this.label16.TabIndex = 41;
            this.label16.Text = StringTable.GetString264();
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 80);
            this.label11.Name = StringTable.GetString265();
            this.label11.Size = new System.Drawing.Size(98, 17);
            this.label11.TabIndex = 31;
            this.label11.Text = StringTable.GetString266();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 189);
            this.label10.Name = StringTable.GetString267();
            this.label10.Size = new System.Drawing.Size(98, 17);
            this.label10.TabIndex = 21;
            this.label10.Text = StringTable.GetString268();
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(6, 28);
            this.label18.Name = StringTable.GetString269();
            this.label18.Size = new System.Drawing.Size(98, 17);
            this.label18.TabIndex = 37;
            this.label18.Text = StringTable.GetString270();
            // 
            // PSEBaudRate1
            // 
            this.PSEBaudRate1.Location = new System.Drawing.Point(149, 335);
            this.PSEBaudRate1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.PSEBaudRate1.Name = StringTable.GetString271();
            this.PSEBaudRate1.Size = new System.Drawing.Size(120, 20);
            this.PSEBaudRate1.TabIndex = 42;
            this.PSEBaudRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PSEBaudRate1.Value = new decimal(new int[] { 800, 0, 0, 0 });
            // 
            // oilrecovery3BaudRate
            // 
            this.oilrecovery3BaudRate.Location = new System.Drawing.Point(149, 189);
            this.oilrecovery3BaudRate.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.oilrecovery3BaudRate.Name = StringTable.GetString272();
            this.oilrecovery3BaudRate.Size = new System.Drawing.Size(120, 20);
            this.oilrecovery3BaudRate.TabIndex = 22;
            this.oilrecovery3BaudRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oilrecovery3BaudRate.Value = new decimal(new int[] { 1700, 0, 0, 0 });
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(6, 3);
            this.label21.Name = StringTable.GetString273();
            this.label21.Size = new System.Drawing.Size(98, 17);
            this.label21.TabIndex = 47;
            this.label21.Text = StringTable.GetString274();
            // 
            // oilrecovery2BaudRate
            // 
            this.oilrecovery2BaudRate.Location = new System.Drawing.Point(149, 111);
            this.oilrecovery2BaudRate.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.oilrecovery2BaudRate.Name = StringTable.GetString275();
            this.oilrecovery2BaudRate.Size = new System.Drawing.Size(120, 20);
            this.oilrecovery2BaudRate.TabIndex = 24;
            this.oilrecovery2BaudRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oilrecovery2BaudRate.Value = new decimal(new int[] { 44, 0, 0, 0 });
            this.oilrecovery2BaudRate.ValueChanged += new System.EventHandler(this.Auto_Simulate2);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 110);
            this.label9.Name = StringTable.GetString276();
            this.label9.Size = new System.Drawing.Size(98, 17);
            this.label9.TabIndex = 23;
            this.label9.Text = StringTable.GetString277();
            this.label9.Click += new System.EventHandler(this.Auto_Simulate);
            // 
            // sequenceLog_2990BaudRate3
            // 
            this.sequenceLog_2990BaudRate3.Location = new System.Drawing.Point(149, 29);
            this.sequenceLog_2990BaudRate3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.sequenceLog_2990BaudRate3.Name = StringTable.GetString278();
            this.sequenceLog_2990BaudRate3.Size = new System.Drawing.Size(120, 20);
            this.sequenceLog_2990BaudRate3.TabIndex = 38;
            this.sequenceLog_2990BaudRate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sequenceLog_2990BaudRate3.Value = new decimal(new int[] { 750, 0, 0, 0 });
            // 
            // ZFDBaudRate3
            // 
            this.ZFDBaudRate3.Location = new System.Drawing.Point(149, 3);
            this.ZFDBaudRate3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.ZFDBaudRate3.Name = StringTable.GetString279();
            this.ZFDBaudRate3.Size = new System.Drawing.Size(120, 20);
            this.ZFDBaudRate3.TabIndex = 48;
            this.ZFDBaudRate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ZFDBaudRate3.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // BDGBaudRate1
            // 
            this.BDGBaudRate1.Location = new System.Drawing.Point(149, 163);
            this.BDGBaudRate1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.BDGBaudRate1.Name = StringTable.GetString280();
            this.BDGBaudRate1.Size = new System.Drawing.Size(120, 20);
            this.BDGBaudRate1.TabIndex = 44;
            this.BDGBaudRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BDGBaudRate1.Value = new decimal(new int[] { 43, 0, 0, 0 });
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(6, 162);
            this.label15.Name = StringTable.GetString281();
            this.label15.Size = new System.Drawing.Size(98, 17);
            this.label15.TabIndex = 43;
            this.label15.Text = StringTable.GetString282();
            // 
            // OGBaudRate3
            // 
            this.OGBaudRate3.Location = new System.Drawing.Point(149, 81);
            this.OGBaudRate3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.OGBaudRate3.Name = StringTable.GetString283();
            this.OGBaudRate3.Size = new System.Drawing.Size(120, 20);
            this.OGBaudRate3.TabIndex = 32;
            this.OGBaudRate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OGBaudRate3.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(6, 298);
            this.label12.Name = StringTable.GetString284();
            this.label12.Size = new System.Drawing.Size(98, 17);
            this.label12.TabIndex = 29;
            this.label12.Text = StringTable.GetString285();
            // 
            // sequenceLog_BY300BaudRate2
            // 
            this.sequenceLog_BY300BaudRate2.Location = new System.Drawing.Point(149, 241);
            this.sequenceLog_BY300BaudRate2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.sequenceLog_BY300BaudRate2.Name = StringTable.GetString286();
            this.sequenceLog_BY300BaudRate2.Size = new System.Drawing.Size(120, 20);
            this.sequenceLog_BY300BaudRate2.TabIndex = 52;
            this.sequenceLog_BY300BaudRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sequenceLog_BY300BaudRate2.Value = new decimal(new int[] { 2630, 0, 0, 0 });
            // 
            // OILTTBaudRate3
            // 
            this.OILTTBaudRate3.Location = new System.Drawing.Point(149, 298);
            this.OILTTBaudRate3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.OILTTBaudRate3.Name = StringTable.GetString287();
            this.OILTTBaudRate3.Size = new System.Drawing.Size(120, 20);
            this.OILTTBaudRate3.TabIndex = 30;
            this.OILTTBaudRate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 54);
            this.label13.Name = StringTable.GetString288();
            this.label13.Size = new System.Drawing.Size(98, 17);
            this.label13.TabIndex = 27;
            this.label13.Text = StringTable.GetString289();
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(6, 267);
            this.label17.Name = StringTable.GetString290();
            this.label17.Size = new System.Drawing.Size(98, 17);
            this.label17.TabIndex = 39;
            this.label17.Text = StringTable.GetString291();
            // 
            // CAWBBaudRate2
            // 
            this.CAWBBaudRate2.Location = new System.Drawing.Point(149, 55);
            this.CAWBBaudRate2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.CAWBBaudRate2.Name = StringTable.GetString292();
            this.CAWBBaudRate2.Size = new System.Drawing.Size(120, 20);
            this.CAWBBaudRate2.TabIndex = 28;
            this.CAWBBaudRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CAWBBaudRate2.Value = new decimal(new int[] { 48, 0, 0, 0 });
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(6, 214);
            this.label20.Name = StringTable.GetString293();
            this.label20.Size = new System.Drawing.Size(98, 17);
            this.label20.TabIndex = 49;
            this.label20.Text = StringTable.GetString294();
            // 
            // SRCBaudRate2
            // 
            this.SRCBaudRate2.Location = new System.Drawing.Point(149, 267);
            this.SRCBaudRate2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.SRCBaudRate2.Name = StringTable.GetString295();
            this.SRCBaudRate2.Size = new System.Drawing.Size(120, 20);
            this.SRCBaudRate2.TabIndex = 40;
            this.SRCBaudRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SRCBaudRate2.Value = new decimal(new int[] { 2860, 0, 0, 0 });
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font(StringTable.GetString15(), 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(6, 136);
            this.label14.Name = StringTable.GetString296();
            this.label14.Size = new System.Drawing.Size(98, 17);
            this.label14.TabIndex = 25;
            this.label14.Text = StringTable.GetString297();
            // 
            // BRQBaudRate1
            // 
            this.BRQBaudRate1.Location = new System.Drawing.Point(149, 137);
            this.BRQBaudRate1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.BRQBaudRate1.Name = StringTable.GetString298();
            this.BRQBaudRate1.Size = new System.Drawing.Size(120, 20);
            this.BRQBaudRate1.TabIndex = 26;
            this.BRQBaudRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BRQBaudRate1.Value = new decimal(new int[] { 1300, 0, 0, 0 });
            // 
            // BGIBaudRate3
            // 
            this.BGIBaudRate3.Location = new System.Drawing.Point(149, 215);
            this.BGIBaudRate3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.BGIBaudRate3.Name = StringTable.GetString299();
            this.BGIBaudRate3.Size = new System.Drawing.Size(120, 20);
            this.BGIBaudRate3.TabIndex = 50;
            this.BGIBaudRate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BGIBaudRate3.Value = new decimal(new int[] { 41, 0, 0, 0 });
            // 
            // checkBoxQueue10
            // 
            this.checkBoxQueue10.AutoSize = true;
            this.checkBoxQueue10.Location = new System.Drawing.Point(333, 15);
            this.checkBoxQueue10.Name = StringTable.GetString300();
            this.checkBoxQueue10.Size = new System.Drawing.Size(71, 17);
            this.checkBoxQueue10.TabIndex = 30;
            this.checkBoxQueue10.Text = StringTable.GetString301();
            this.checkBoxQueue10.UseVisualStyleBackColor = true;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(329, 38);
            this.listBox1.Name = StringTable.GetString302();
            this.listBox1.Size = new System.Drawing.Size(296, 342);
            this.listBox1.TabIndex = 30;
            this.listBox1.MouseHover += new System.EventHandler(this.listBox1_MouseHover);
            // 
            // sendTimer
            // 
            this.sendTimer.Enabled = true;
            this.sendTimer.Interval = 500;
            this.sendTimer.Tick += new System.EventHandler(this.sendTimer_Tick);
            // 
            // DebugSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 474);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString303();
            this.Text = StringTable.GetString303();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXNHBaudRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ELBaudRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxBaudRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuxBaudRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATGCBaudRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PM8000BaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ATG6BaudRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POOPBaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._2990BaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TSABaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sequenceLog10BaudRate5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BAMIBaudRate)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PSEBaudRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oilrecovery3BaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oilrecovery2BaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sequenceLog_2990BaudRate3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZFDBaudRate3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDGBaudRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OGBaudRate3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sequenceLog_BY300BaudRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OILTTBaudRate3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CAWBBaudRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRCBaudRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BRQBaudRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BGIBaudRate3)).EndInit();
            this.ResumeLayout(false);
        }
    }


}
