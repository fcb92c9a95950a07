namespace ELTERIX
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using App.Strings;
	
	public partial class TorqueComparativo : global::System.Windows.Forms.Form
	{
		public TorqueComparativo()
		{
			this.InitializeComponent();
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			chartPlotter.MainChart = this.CHART;
			chartPlotter.ConfigureAxes(this.CHART, 100, 3500, false, StringTable.LoadString2074(), StringTable.LoadString2075());
			chartPlotter.SecondChart = this.Chart_Mapas;
			chartPlotter.ConfigureAxes(this.Chart_Mapas, 100, 3500, false, StringTable.LoadString2074(), StringTable.LoadString2075());
			lampTimer.Interval = 250;
			lampTimer.Enabled = true;
			lampTimer.Tick += new System.EventHandler(this.LampTimer_Tick);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			if (disposing) {
				chartTimer.Dispose();
				lampTimer.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TorqueComparativo));
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.pnl_dadosCurvas = new System.Windows.Forms.Panel();
			this.btn_Relatorio = new System.Windows.Forms.Button();
			this.pnl_enable = new System.Windows.Forms.Panel();
			this.pctb_torque = new System.Windows.Forms.PictureBox();
			this.pnl_resultadosTeste = new System.Windows.Forms.Panel();
			this.lbl_rpm9 = new System.Windows.Forms.Label();
			this.lbl_rpmMin = new System.Windows.Forms.Label();
			this.lbl_valorSensor = new System.Windows.Forms.Label();
			this.lbl_tituloExtra = new System.Windows.Forms.Label();
			this.lbl_valorExtra = new System.Windows.Forms.Label();
			this.lbl_cabecalho = new System.Windows.Forms.Label();
			this.CHART = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.pnl_param = new System.Windows.Forms.Panel();
			this.Label_rpm8 = new System.Windows.Forms.Label();
			this.Label_rpm9 = new System.Windows.Forms.Label();
			this.Label_rpm4 = new System.Windows.Forms.Label();
			this.Label_rpm2 = new System.Windows.Forms.Label();
			this.Label_rpm7 = new System.Windows.Forms.Label();
			this.Label_rpm0 = new System.Windows.Forms.Label();
			this.Label_rpm1 = new System.Windows.Forms.Label();
			this.Label_rpm3 = new System.Windows.Forms.Label();
			this.Label_rpm6 = new System.Windows.Forms.Label();
			this.Label_rpm5 = new System.Windows.Forms.Label();
			this.Label_maxRpm7 = new System.Windows.Forms.Label();
			this.Label_maxRpm8 = new System.Windows.Forms.Label();
			this.Label_maxRpm6 = new System.Windows.Forms.Label();
			this.Label_maxRpm0 = new System.Windows.Forms.Label();
			this.Panel_dados = new System.Windows.Forms.Panel();
			this.lbl_Max = new System.Windows.Forms.Label();
			this.Chart_Mapas = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.lbl_Comparativo = new System.Windows.Forms.Label();
			this.pnl_mapa1 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.lbl_SavedPoints = new System.Windows.Forms.Label();
			this.lbl_rpmMinMin8 = new System.Windows.Forms.Label();
			this.lbl_savedPoint9 = new System.Windows.Forms.Label();
			this.lbl_savedPoint2 = new System.Windows.Forms.Label();
			this.lbl_rpmMinMin0 = new System.Windows.Forms.Label();
			this.lbl_rpmMin6 = new System.Windows.Forms.Label();
			this.lbl_rpmMinMin7 = new System.Windows.Forms.Label();
			this.lbl_rpmMinMin4 = new System.Windows.Forms.Label();
			this.lbl_rpmMinMin9 = new System.Windows.Forms.Label();
			this.lbl_rpmMin7 = new System.Windows.Forms.Label();
			this.lbl_rpmMinMin5 = new System.Windows.Forms.Label();
			this.lbl_rpmMin3 = new System.Windows.Forms.Label();
			this.btn_Iniciar = new System.Windows.Forms.Button();
			this.btnConectUSB = new System.Windows.Forms.Button();
			this.pnl_dadosCurvas.SuspendLayout();
			this.pnl_enable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctb_torque)).BeginInit();
			this.pnl_resultadosTeste.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CHART)).BeginInit();
			this.pnl_param.SuspendLayout();
			this.Panel_dados.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Chart_Mapas)).BeginInit();
			this.pnl_mapa1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_dadosCurvas
			// 
			this.pnl_dadosCurvas.Controls.Add(this.btn_Relatorio);
			this.pnl_dadosCurvas.Controls.Add(this.pnl_enable);
			this.pnl_dadosCurvas.Controls.Add(this.btn_Iniciar);
			this.pnl_dadosCurvas.Controls.Add(this.btnConectUSB);
			this.pnl_dadosCurvas.Location = new System.Drawing.Point(16, 5);
			this.pnl_dadosCurvas.Margin = new System.Windows.Forms.Padding(4);
			this.pnl_dadosCurvas.Name = "pnl_dadosCurvas";
			this.pnl_dadosCurvas.Size = new System.Drawing.Size(1761, 832);
			this.pnl_dadosCurvas.TabIndex = 0;
			// 
			// btn_Relatorio
			// 
			this.btn_Relatorio.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_Relatorio.Location = new System.Drawing.Point(1557, 753);
			this.btn_Relatorio.Margin = new System.Windows.Forms.Padding(4);
			this.btn_Relatorio.Name = "btn_Relatorio";
			this.btn_Relatorio.Size = new System.Drawing.Size(200, 66);
			this.btn_Relatorio.TabIndex = 29;
			this.btn_Relatorio.Text = "Relatório";
			this.btn_Relatorio.UseVisualStyleBackColor = true;
			this.btn_Relatorio.Click += new System.EventHandler(this.btn_Relatorio_Click);
			// 
			// pnl_enable
			// 
			this.pnl_enable.Controls.Add(this.pctb_torque);
			this.pnl_enable.Controls.Add(this.pnl_resultadosTeste);
			this.pnl_enable.Controls.Add(this.Panel_dados);
			this.pnl_enable.Location = new System.Drawing.Point(4, 4);
			this.pnl_enable.Margin = new System.Windows.Forms.Padding(4);
			this.pnl_enable.Name = "pnl_enable";
			this.pnl_enable.Size = new System.Drawing.Size(1753, 741);
			this.pnl_enable.TabIndex = 19;
			// 
			// pctb_torque
			// 
			this.pctb_torque.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pctb_torque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pctb_torque.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString446())));
			this.pctb_torque.Location = new System.Drawing.Point(4, 6);
			this.pctb_torque.Margin = new System.Windows.Forms.Padding(4);
			this.pctb_torque.Name = "pctb_torque";
			this.pctb_torque.Size = new System.Drawing.Size(40, 37);
			this.pctb_torque.TabIndex = 30;
			this.pctb_torque.TabStop = false;
			// 
			// pnl_resultadosTeste
			// 
			this.pnl_resultadosTeste.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnl_resultadosTeste.Controls.Add(this.lbl_rpm9);
			this.pnl_resultadosTeste.Controls.Add(this.lbl_rpmMin);
			this.pnl_resultadosTeste.Controls.Add(this.lbl_valorSensor);
			this.pnl_resultadosTeste.Controls.Add(this.lbl_tituloExtra);
			this.pnl_resultadosTeste.Controls.Add(this.lbl_valorExtra);
			this.pnl_resultadosTeste.Controls.Add(this.lbl_cabecalho);
			this.pnl_resultadosTeste.Controls.Add(this.CHART);
			this.pnl_resultadosTeste.Controls.Add(this.pnl_param);
			this.pnl_resultadosTeste.Location = new System.Drawing.Point(52, 6);
			this.pnl_resultadosTeste.Margin = new System.Windows.Forms.Padding(4);
			this.pnl_resultadosTeste.Name = "pnl_resultadosTeste";
			this.pnl_resultadosTeste.Size = new System.Drawing.Size(1694, 363);
			this.pnl_resultadosTeste.TabIndex = 12;
			// 
			// lbl_rpm9
			// 
			this.lbl_rpm9.BackColor = System.Drawing.Color.Transparent;
			this.lbl_rpm9.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_rpm9.ForeColor = System.Drawing.Color.Black;
			this.lbl_rpm9.Location = new System.Drawing.Point(5, 183);
			this.lbl_rpm9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_rpm9.Name = "lbl_rpm9";
			this.lbl_rpm9.Size = new System.Drawing.Size(216, 32);
			this.lbl_rpm9.TabIndex = 23;
			this.lbl_rpm9.Text = "4500";
			this.lbl_rpm9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_rpmMin
			// 
			this.lbl_rpmMin.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbl_rpmMin.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_rpmMin.ForeColor = System.Drawing.Color.Chartreuse;
			this.lbl_rpmMin.Location = new System.Drawing.Point(228, 149);
			this.lbl_rpmMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_rpmMin.Name = "lbl_rpmMin";
			this.lbl_rpmMin.Size = new System.Drawing.Size(869, 49);
			this.lbl_rpmMin.TabIndex = 22;
			this.lbl_rpmMin.Text = "3.500";
			this.lbl_rpmMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_valorSensor
			// 
			this.lbl_valorSensor.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbl_valorSensor.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_valorSensor.ForeColor = System.Drawing.Color.Lime;
			this.lbl_valorSensor.Location = new System.Drawing.Point(4, 215);
			this.lbl_valorSensor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_valorSensor.Name = StringTable.LoadString2109();
			this.lbl_valorSensor.Size = new System.Drawing.Size(216, 32);
			this.lbl_valorSensor.TabIndex = 19;
			this.lbl_valorSensor.Text = StringTable.GetString321();
			this.lbl_valorSensor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_tituloExtra
			// 
			this.lbl_tituloExtra.BackColor = System.Drawing.Color.Transparent;
			this.lbl_tituloExtra.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_tituloExtra.ForeColor = System.Drawing.Color.Black;
			this.lbl_tituloExtra.Location = new System.Drawing.Point(4, 281);
			this.lbl_tituloExtra.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_tituloExtra.Name = StringTable.LoadString2110();
			this.lbl_tituloExtra.Size = new System.Drawing.Size(216, 32);
			this.lbl_tituloExtra.TabIndex = 3;
			this.lbl_tituloExtra.Text = StringTable.LoadString2111();
			this.lbl_tituloExtra.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_valorExtra
			// 
			this.lbl_valorExtra.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbl_valorExtra.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_valorExtra.ForeColor = System.Drawing.Color.Lime;
			this.lbl_valorExtra.Location = new System.Drawing.Point(4, 313);
			this.lbl_valorExtra.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_valorExtra.Name = StringTable.LoadString2112();
			this.lbl_valorExtra.Size = new System.Drawing.Size(216, 32);
			this.lbl_valorExtra.TabIndex = 17;
			this.lbl_valorExtra.Text = StringTable.GetString321();
			this.lbl_valorExtra.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_cabecalho
			// 
			this.lbl_cabecalho.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.lbl_cabecalho.Font = new System.Drawing.Font("Arial", 18.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_cabecalho.ForeColor = System.Drawing.Color.Lime;
			this.lbl_cabecalho.Location = new System.Drawing.Point(4, 7);
			this.lbl_cabecalho.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_cabecalho.Name = StringTable.LoadString2113();
			this.lbl_cabecalho.Size = new System.Drawing.Size(216, 78);
			this.lbl_cabecalho.TabIndex = 16;
			this.lbl_cabecalho.Text = StringTable.LoadString2114();
			this.lbl_cabecalho.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CHART
			// 
			chartArea1.Name = "ChartArea1";
			this.CHART.ChartAreas.Add(chartArea1);
			legend1.Name = "Comparativo";
			this.CHART.Legends.Add(legend1);
			this.CHART.Location = new System.Drawing.Point(228, 4);
			this.CHART.Margin = new System.Windows.Forms.Padding(4);
			this.CHART.Name = "CHART";
			this.CHART.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series1.Legend = "Comparativo";
			series1.Name = "series1";
			series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			this.CHART.Series.Add(series1);
			this.CHART.Size = new System.Drawing.Size(869, 353);
			this.CHART.TabIndex = 11;
			this.CHART.Text = "Valores";
			this.CHART.Click += new System.EventHandler(this.CHART_Click);
			// 
			// pnl_param
			// 
			this.pnl_param.BackColor = System.Drawing.SystemColors.ControlDark;
			this.pnl_param.Controls.Add(this.Label_rpm8);
			this.pnl_param.Controls.Add(this.Label_rpm9);
			this.pnl_param.Controls.Add(this.Label_rpm4);
			this.pnl_param.Controls.Add(this.Label_rpm2);
			this.pnl_param.Controls.Add(this.Label_rpm7);
			this.pnl_param.Controls.Add(this.Label_rpm0);
			this.pnl_param.Controls.Add(this.Label_rpm1);
			this.pnl_param.Controls.Add(this.Label_rpm3);
			this.pnl_param.Controls.Add(this.Label_rpm6);
			this.pnl_param.Controls.Add(this.Label_rpm5);
			this.pnl_param.Controls.Add(this.Label_maxRpm7);
			this.pnl_param.Controls.Add(this.Label_maxRpm8);
			this.pnl_param.Controls.Add(this.Label_maxRpm6);
			this.pnl_param.Controls.Add(this.Label_maxRpm0);
			this.pnl_param.Location = new System.Drawing.Point(1153, 4);
			this.pnl_param.Margin = new System.Windows.Forms.Padding(4);
			this.pnl_param.Name = "pnl_param";
			this.pnl_param.Size = new System.Drawing.Size(435, 353);
			this.pnl_param.TabIndex = 13;
			// 
			// Label_rpm8
			// 
			this.Label_rpm8.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_rpm8.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_rpm8.ForeColor = System.Drawing.Color.Cyan;
			this.Label_rpm8.Location = new System.Drawing.Point(277, 277);
			this.Label_rpm8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_rpm8.Name = "Label_rpm8";
			this.Label_rpm8.Size = new System.Drawing.Size(109, 32);
			this.Label_rpm8.TabIndex = 2;
			this.Label_rpm8.Text = "000,00";
			this.Label_rpm8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_rpm9
			// 
			this.Label_rpm9.AutoSize = true;
			this.Label_rpm9.BackColor = System.Drawing.Color.Transparent;
			this.Label_rpm9.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_rpm9.ForeColor = System.Drawing.Color.Black;
			this.Label_rpm9.Location = new System.Drawing.Point(259, 4);
			this.Label_rpm9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_rpm9.Name = "Label_rpm9";
			this.Label_rpm9.Size = new System.Drawing.Size(164, 32);
			this.Label_rpm9.TabIndex = 2;
			this.Label_rpm9.Text = "Torque Nm";
			// 
			// Label_rpm4
			// 
			this.Label_rpm4.AutoSize = true;
			this.Label_rpm4.BackColor = System.Drawing.Color.Transparent;
			this.Label_rpm4.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_rpm4.ForeColor = System.Drawing.Color.Black;
			this.Label_rpm4.Location = new System.Drawing.Point(8, 4);
			this.Label_rpm4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_rpm4.Name = "Label_rpm4";
			this.Label_rpm4.Size = new System.Drawing.Size(220, 32);
			this.Label_rpm4.TabIndex = 1;
			this.Label_rpm4.Text = "Saída da Bomba:";
			// 
			// Label_rpm2
			// 
			this.Label_rpm2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_rpm2.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_rpm2.ForeColor = System.Drawing.Color.Cyan;
			this.Label_rpm2.Location = new System.Drawing.Point(277, 239);
			this.Label_rpm2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_rpm2.Name = "Label_rpm2";
			this.Label_rpm2.Size = new System.Drawing.Size(109, 32);
			this.Label_rpm2.TabIndex = 2;
			this.Label_rpm2.Text = "000,00";
			this.Label_rpm2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_rpm7
			// 
			this.Label_rpm7.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_rpm7.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_rpm7.ForeColor = System.Drawing.Color.Cyan;
			this.Label_rpm7.Location = new System.Drawing.Point(64, 95);
			this.Label_rpm7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_rpm7.Name = "Label_rpm7";
			this.Label_rpm7.Size = new System.Drawing.Size(109, 32);
			this.Label_rpm7.TabIndex = 1;
			this.Label_rpm7.Text = "000,00";
			this.Label_rpm7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_rpm0
			// 
			this.Label_rpm0.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_rpm0.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_rpm0.ForeColor = System.Drawing.Color.Cyan;
			this.Label_rpm0.Location = new System.Drawing.Point(64, 53);
			this.Label_rpm0.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_rpm0.Name = "Label_rpm0";
			this.Label_rpm0.Size = new System.Drawing.Size(109, 28);
			this.Label_rpm0.TabIndex = 1;
			this.Label_rpm0.Text = "000,00";
			this.Label_rpm0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_rpm1
			// 
			this.Label_rpm1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_rpm1.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_rpm1.ForeColor = System.Drawing.Color.Cyan;
			this.Label_rpm1.Location = new System.Drawing.Point(277, 53);
			this.Label_rpm1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_rpm1.Name = "Label_rpm1";
			this.Label_rpm1.Size = new System.Drawing.Size(109, 28);
			this.Label_rpm1.TabIndex = 2;
			this.Label_rpm1.Text = "000,00";
			this.Label_rpm1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_rpm3
			// 
			this.Label_rpm3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_rpm3.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_rpm3.ForeColor = System.Drawing.Color.Cyan;
			this.Label_rpm3.Location = new System.Drawing.Point(64, 277);
			this.Label_rpm3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_rpm3.Name = "Label_rpm3";
			this.Label_rpm3.Size = new System.Drawing.Size(109, 32);
			this.Label_rpm3.TabIndex = 1;
			this.Label_rpm3.Text = "000,00";
			this.Label_rpm3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_rpm6
			// 
			this.Label_rpm6.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_rpm6.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_rpm6.ForeColor = System.Drawing.Color.Cyan;
			this.Label_rpm6.Location = new System.Drawing.Point(64, 145);
			this.Label_rpm6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_rpm6.Name = "Label_rpm6";
			this.Label_rpm6.Size = new System.Drawing.Size(109, 32);
			this.Label_rpm6.TabIndex = 1;
			this.Label_rpm6.Text = "000,00";
			this.Label_rpm6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_rpm5
			// 
			this.Label_rpm5.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_rpm5.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_rpm5.ForeColor = System.Drawing.Color.Cyan;
			this.Label_rpm5.Location = new System.Drawing.Point(277, 196);
			this.Label_rpm5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_rpm5.Name = "Label_rpm5";
			this.Label_rpm5.Size = new System.Drawing.Size(109, 32);
			this.Label_rpm5.TabIndex = 2;
			this.Label_rpm5.Text = "000,00";
			this.Label_rpm5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Label_rpm5.Click += new System.EventHandler(this.Label_rpm5_Click);
			// 
			// Label_maxRpm7
			// 
			this.Label_maxRpm7.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_maxRpm7.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_maxRpm7.ForeColor = System.Drawing.Color.Cyan;
			this.Label_maxRpm7.Location = new System.Drawing.Point(277, 95);
			this.Label_maxRpm7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_maxRpm7.Name = "Label_maxRpm7";
			this.Label_maxRpm7.Size = new System.Drawing.Size(109, 32);
			this.Label_maxRpm7.TabIndex = 2;
			this.Label_maxRpm7.Text = "000,00";
			this.Label_maxRpm7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_maxRpm8
			// 
			this.Label_maxRpm8.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_maxRpm8.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_maxRpm8.ForeColor = System.Drawing.Color.Cyan;
			this.Label_maxRpm8.Location = new System.Drawing.Point(64, 239);
			this.Label_maxRpm8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_maxRpm8.Name = "Label_maxRpm8";
			this.Label_maxRpm8.Size = new System.Drawing.Size(109, 32);
			this.Label_maxRpm8.TabIndex = 1;
			this.Label_maxRpm8.Text = "000,00";
			this.Label_maxRpm8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_maxRpm6
			// 
			this.Label_maxRpm6.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_maxRpm6.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_maxRpm6.ForeColor = System.Drawing.Color.Cyan;
			this.Label_maxRpm6.Location = new System.Drawing.Point(64, 196);
			this.Label_maxRpm6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_maxRpm6.Name = "Label_maxRpm6";
			this.Label_maxRpm6.Size = new System.Drawing.Size(109, 32);
			this.Label_maxRpm6.TabIndex = 1;
			this.Label_maxRpm6.Text = "000,00";
			this.Label_maxRpm6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_maxRpm0
			// 
			this.Label_maxRpm0.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Label_maxRpm0.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_maxRpm0.ForeColor = System.Drawing.Color.Cyan;
			this.Label_maxRpm0.Location = new System.Drawing.Point(277, 145);
			this.Label_maxRpm0.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_maxRpm0.Name = "Label_maxRpm0";
			this.Label_maxRpm0.Size = new System.Drawing.Size(109, 32);
			this.Label_maxRpm0.TabIndex = 2;
			this.Label_maxRpm0.Text = "000,00";
			this.Label_maxRpm0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Panel_dados
			// 
			this.Panel_dados.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Panel_dados.Controls.Add(this.button1);
			this.Panel_dados.Controls.Add(this.lbl_Max);
			this.Panel_dados.Controls.Add(this.Chart_Mapas);
			this.Panel_dados.Controls.Add(this.lbl_Comparativo);
			this.Panel_dados.Controls.Add(this.pnl_mapa1);
			this.Panel_dados.Location = new System.Drawing.Point(52, 377);
			this.Panel_dados.Margin = new System.Windows.Forms.Padding(4);
			this.Panel_dados.Name = "Panel_dados";
			this.Panel_dados.Size = new System.Drawing.Size(1694, 361);
			this.Panel_dados.TabIndex = 14;
			// 
			// lbl_Max
			// 
			this.lbl_Max.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_Max.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_Max.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.lbl_Max.Location = new System.Drawing.Point(228, 150);
			this.lbl_Max.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_Max.Name = "lbl_Max";
			this.lbl_Max.Size = new System.Drawing.Size(869, 49);
			this.lbl_Max.TabIndex = 21;
			this.lbl_Max.Text = "3.500";
			this.lbl_Max.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Chart_Mapas
			// 
			chartArea2.Name = "ChartArea1";
			this.Chart_Mapas.ChartAreas.Add(chartArea2);
			legend2.Name = "Comparativo";
			this.Chart_Mapas.Legends.Add(legend2);
			this.Chart_Mapas.Location = new System.Drawing.Point(228, 4);
			this.Chart_Mapas.Margin = new System.Windows.Forms.Padding(4);
			this.Chart_Mapas.Name = "Chart_Mapas";
			this.Chart_Mapas.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
			series2.ChartArea = "ChartArea1";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series2.Legend = "Comparativo";
			series2.Name = "series1";
			series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			this.Chart_Mapas.Series.Add(series2);
			this.Chart_Mapas.Size = new System.Drawing.Size(869, 353);
			this.Chart_Mapas.TabIndex = 20;
			this.Chart_Mapas.Text = "Curvas";
			// 
			// lbl_Comparativo
			// 
			this.lbl_Comparativo.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_Comparativo.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_Comparativo.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_Comparativo.Location = new System.Drawing.Point(4, 4);
			this.lbl_Comparativo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_Comparativo.Name = "lbl_Comparativo";
			this.lbl_Comparativo.Size = new System.Drawing.Size(216, 90);
			this.lbl_Comparativo.TabIndex = 17;
			this.lbl_Comparativo.Text = "3500 RPM";
			this.lbl_Comparativo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnl_mapa1
			// 
			this.pnl_mapa1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.pnl_mapa1.Controls.Add(this.label22);
			this.pnl_mapa1.Controls.Add(this.label15);
			this.pnl_mapa1.Controls.Add(this.lbl_SavedPoints);
			this.pnl_mapa1.Controls.Add(this.lbl_rpmMinMin8);
			this.pnl_mapa1.Controls.Add(this.lbl_savedPoint9);
			this.pnl_mapa1.Controls.Add(this.lbl_savedPoint2);
			this.pnl_mapa1.Controls.Add(this.lbl_rpmMinMin0);
			this.pnl_mapa1.Controls.Add(this.lbl_rpmMin6);
			this.pnl_mapa1.Controls.Add(this.lbl_rpmMinMin7);
			this.pnl_mapa1.Controls.Add(this.lbl_rpmMinMin4);
			this.pnl_mapa1.Controls.Add(this.lbl_rpmMinMin9);
			this.pnl_mapa1.Controls.Add(this.lbl_rpmMin7);
			this.pnl_mapa1.Controls.Add(this.lbl_rpmMinMin5);
			this.pnl_mapa1.Controls.Add(this.lbl_rpmMin3);
			this.pnl_mapa1.Location = new System.Drawing.Point(1153, 4);
			this.pnl_mapa1.Margin = new System.Windows.Forms.Padding(4);
			this.pnl_mapa1.Name = "pnl_mapa1";
			this.pnl_mapa1.Size = new System.Drawing.Size(435, 353);
			this.pnl_mapa1.TabIndex = 14;
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Arial", 5.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(3, 325);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(64, 32);
			this.button1.TabIndex = 24;
			this.button1.Text = "Mostrar valores";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.BackColor = System.Drawing.Color.Transparent;
			this.label22.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.ForeColor = System.Drawing.Color.Black;
			this.label22.Location = new System.Drawing.Point(259, 11);
			this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(164, 32);
			this.label22.TabIndex = 2;
			this.label22.Text = "Torque Nm";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.ForeColor = System.Drawing.Color.Black;
			this.label15.Location = new System.Drawing.Point(8, 11);
			this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(220, 32);
			this.label15.TabIndex = 1;
			this.label15.Text = "Saída da Bomba:";
			// 
			// lbl_SavedPoints
			// 
			this.lbl_SavedPoints.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_SavedPoints.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_SavedPoints.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_SavedPoints.Location = new System.Drawing.Point(277, 58);
			this.lbl_SavedPoints.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_SavedPoints.Name = "lbl_SavedPoints";
			this.lbl_SavedPoints.Size = new System.Drawing.Size(109, 32);
			this.lbl_SavedPoints.TabIndex = 4;
			this.lbl_SavedPoints.Text = "000,00";
			this.lbl_SavedPoints.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_rpmMinMin8
			// 
			this.lbl_rpmMinMin8.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_rpmMinMin8.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_rpmMinMin8.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_rpmMinMin8.Location = new System.Drawing.Point(277, 283);
			this.lbl_rpmMinMin8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_rpmMinMin8.Name = "lbl_rpmMinMin8";
			this.lbl_rpmMinMin8.Size = new System.Drawing.Size(109, 32);
			this.lbl_rpmMinMin8.TabIndex = 4;
			this.lbl_rpmMinMin8.Text = "000,00";
			this.lbl_rpmMinMin8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_savedPoint9
			// 
			this.lbl_savedPoint9.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_savedPoint9.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_savedPoint9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_savedPoint9.Location = new System.Drawing.Point(277, 146);
			this.lbl_savedPoint9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_savedPoint9.Name = "lbl_savedPoint9";
			this.lbl_savedPoint9.Size = new System.Drawing.Size(109, 32);
			this.lbl_savedPoint9.TabIndex = 4;
			this.lbl_savedPoint9.Text = "000,00";
			this.lbl_savedPoint9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_savedPoint2
			// 
			this.lbl_savedPoint2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_savedPoint2.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_savedPoint2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_savedPoint2.Location = new System.Drawing.Point(64, 58);
			this.lbl_savedPoint2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_savedPoint2.Name = "lbl_savedPoint2";
			this.lbl_savedPoint2.Size = new System.Drawing.Size(109, 32);
			this.lbl_savedPoint2.TabIndex = 3;
			this.lbl_savedPoint2.Text = "000,00";
			this.lbl_savedPoint2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_rpmMinMin0
			// 
			this.lbl_rpmMinMin0.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_rpmMinMin0.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_rpmMinMin0.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_rpmMinMin0.Location = new System.Drawing.Point(64, 192);
			this.lbl_rpmMinMin0.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_rpmMinMin0.Name = "lbl_rpmMinMin0";
			this.lbl_rpmMinMin0.Size = new System.Drawing.Size(109, 32);
			this.lbl_rpmMinMin0.TabIndex = 3;
			this.lbl_rpmMinMin0.Text = "000,00";
			this.lbl_rpmMinMin0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_rpmMin6
			// 
			this.lbl_rpmMin6.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_rpmMin6.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_rpmMin6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_rpmMin6.Location = new System.Drawing.Point(277, 240);
			this.lbl_rpmMin6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_rpmMin6.Name = "lbl_rpmMin6";
			this.lbl_rpmMin6.Size = new System.Drawing.Size(109, 32);
			this.lbl_rpmMin6.TabIndex = 4;
			this.lbl_rpmMin6.Text = "000,00";
			this.lbl_rpmMin6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_rpmMinMin7
			// 
			this.lbl_rpmMinMin7.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_rpmMinMin7.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_rpmMinMin7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_rpmMinMin7.Location = new System.Drawing.Point(64, 146);
			this.lbl_rpmMinMin7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_rpmMinMin7.Name = "lbl_rpmMinMin7";
			this.lbl_rpmMinMin7.Size = new System.Drawing.Size(109, 32);
			this.lbl_rpmMinMin7.TabIndex = 3;
			this.lbl_rpmMinMin7.Text = "000,00";
			this.lbl_rpmMinMin7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_rpmMinMin4
			// 
			this.lbl_rpmMinMin4.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_rpmMinMin4.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_rpmMinMin4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_rpmMinMin4.Location = new System.Drawing.Point(64, 283);
			this.lbl_rpmMinMin4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_rpmMinMin4.Name = "lbl_rpmMinMin4";
			this.lbl_rpmMinMin4.Size = new System.Drawing.Size(109, 32);
			this.lbl_rpmMinMin4.TabIndex = 3;
			this.lbl_rpmMinMin4.Text = "000,00";
			this.lbl_rpmMinMin4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_rpmMinMin9
			// 
			this.lbl_rpmMinMin9.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_rpmMinMin9.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_rpmMinMin9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_rpmMinMin9.Location = new System.Drawing.Point(277, 101);
			this.lbl_rpmMinMin9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_rpmMinMin9.Name = "lbl_rpmMinMin9";
			this.lbl_rpmMinMin9.Size = new System.Drawing.Size(109, 32);
			this.lbl_rpmMinMin9.TabIndex = 4;
			this.lbl_rpmMinMin9.Text = "000,00";
			this.lbl_rpmMinMin9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_rpmMin7
			// 
			this.lbl_rpmMin7.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_rpmMin7.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_rpmMin7.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_rpmMin7.Location = new System.Drawing.Point(277, 192);
			this.lbl_rpmMin7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_rpmMin7.Name = "lbl_rpmMin7";
			this.lbl_rpmMin7.Size = new System.Drawing.Size(109, 32);
			this.lbl_rpmMin7.TabIndex = 4;
			this.lbl_rpmMin7.Text = "000,00";
			this.lbl_rpmMin7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_rpmMin7.Click += new System.EventHandler(this.lbl_rpmMin7_Click);
			// 
			// lbl_rpmMinMin5
			// 
			this.lbl_rpmMinMin5.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_rpmMinMin5.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_rpmMinMin5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_rpmMinMin5.Location = new System.Drawing.Point(64, 101);
			this.lbl_rpmMinMin5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_rpmMinMin5.Name = "lbl_rpmMinMin5";
			this.lbl_rpmMinMin5.Size = new System.Drawing.Size(109, 32);
			this.lbl_rpmMinMin5.TabIndex = 3;
			this.lbl_rpmMinMin5.Text = "000,00";
			this.lbl_rpmMinMin5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_rpmMin3
			// 
			this.lbl_rpmMin3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_rpmMin3.Font = new System.Drawing.Font("Arial", 16.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_rpmMin3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.lbl_rpmMin3.Location = new System.Drawing.Point(64, 240);
			this.lbl_rpmMin3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbl_rpmMin3.Name = "lbl_rpmMin3";
			this.lbl_rpmMin3.Size = new System.Drawing.Size(109, 32);
			this.lbl_rpmMin3.TabIndex = 3;
			this.lbl_rpmMin3.Text = "000,00";
			this.lbl_rpmMin3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btn_Iniciar
			// 
			this.btn_Iniciar.Enabled = false;
			this.btn_Iniciar.Font = new System.Drawing.Font("Arial", 28.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_Iniciar.Location = new System.Drawing.Point(388, 753);
			this.btn_Iniciar.Margin = new System.Windows.Forms.Padding(4);
			this.btn_Iniciar.Name = "btn_Iniciar";
			this.btn_Iniciar.Size = new System.Drawing.Size(1161, 68);
			this.btn_Iniciar.TabIndex = 18;
			this.btn_Iniciar.Text = "Iniciar";
			this.btn_Iniciar.UseVisualStyleBackColor = true;
			this.btn_Iniciar.Click += new System.EventHandler(this.btn_Iniciar_Click);
			// 
			// btnConectUSB
			// 
			this.btnConectUSB.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConectUSB.Location = new System.Drawing.Point(4, 752);
			this.btnConectUSB.Margin = new System.Windows.Forms.Padding(4);
			this.btnConectUSB.Name = "btnConectUSB";
			this.btnConectUSB.Size = new System.Drawing.Size(376, 68);
			this.btnConectUSB.TabIndex = 1;
			this.btnConectUSB.Text = "Conectar";
			this.btnConectUSB.UseVisualStyleBackColor = true;
			this.btnConectUSB.Click += new System.EventHandler(this.Button_SearchUSB_Click);
			// 
			// TorqueComparativo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1779, 839);
			this.Controls.Add(this.pnl_dadosCurvas);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MinimizeBox = false;
			this.Name = "TorqueComparativo";
			this.Text = "Torque comparativo";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TorqueComparativo_FormClosing);
			this.Load += new System.EventHandler(this.btn_CreatePDF_Click_1);
			this.Shown += new System.EventHandler(this.TorqueComparativo_Shown);
			this.pnl_dadosCurvas.ResumeLayout(false);
			this.pnl_enable.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pctb_torque)).EndInit();
			this.pnl_resultadosTeste.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CHART)).EndInit();
			this.pnl_param.ResumeLayout(false);
			this.pnl_param.PerformLayout();
			this.Panel_dados.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Chart_Mapas)).EndInit();
			this.pnl_mapa1.ResumeLayout(false);
			this.pnl_mapa1.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnl_dadosCurvas;
		private System.Windows.Forms.DataVisualization.Charting.Chart CHART;
		private System.Windows.Forms.Panel pnl_resultadosTeste;
		private System.Windows.Forms.Label Label_rpm1;
		private System.Windows.Forms.Label Label_rpm0;
		private System.Windows.Forms.Label lbl_rpmMinMin8;
		private System.Windows.Forms.Label lbl_rpmMinMin4;
		private System.Windows.Forms.Label Label_rpm8;
		private System.Windows.Forms.Label Label_rpm3;
		private System.Windows.Forms.Panel Panel_dados;
		private System.Windows.Forms.Label lbl_rpmMin6;
		private System.Windows.Forms.Label lbl_rpmMin3;
		private System.Windows.Forms.Label Label_rpm7;
		private System.Windows.Forms.Label Label_maxRpm8;
		private System.Windows.Forms.Label lbl_rpmMin7;
		private System.Windows.Forms.Label lbl_rpmMinMin0;
		private System.Windows.Forms.Label Label_rpm5;
		private System.Windows.Forms.Label Label_maxRpm6;
		private System.Windows.Forms.Label lbl_savedPoint9;
		private System.Windows.Forms.Label lbl_rpmMinMin7;
		private System.Windows.Forms.Label Label_maxRpm0;
		private System.Windows.Forms.Label Label_rpm6;
		private System.Windows.Forms.Label lbl_rpmMinMin9;
		private System.Windows.Forms.Label lbl_rpmMinMin5;
		private System.Windows.Forms.Label Label_maxRpm7;
		private System.Windows.Forms.Label Label_rpm2;
		private System.Windows.Forms.Label lbl_SavedPoints;
		private System.Windows.Forms.Label lbl_savedPoint2;
		private System.Windows.Forms.Label lbl_Comparativo;
		private System.Windows.Forms.Panel pnl_param;
		private System.Windows.Forms.Label Label_rpm9;
		private System.Windows.Forms.Label Label_rpm4;
		private System.Windows.Forms.Button btnConectUSB;
		private System.Windows.Forms.Button btn_Iniciar;
		private System.Windows.Forms.Panel pnl_enable;
		private System.Windows.Forms.DataVisualization.Charting.Chart Chart_Mapas;
		private System.Windows.Forms.Panel pnl_mapa1;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button btn_Relatorio;
		private System.Windows.Forms.Label lbl_valorExtra;
		private System.Windows.Forms.Label lbl_tituloExtra;
		private System.Windows.Forms.Label lbl_valorSensor;
		private System.Windows.Forms.Label lbl_rpmMin;
		private System.Windows.Forms.Label lbl_Max;
		private System.Windows.Forms.Label lbl_rpm9;
		private System.Windows.Forms.Label lbl_cabecalho;
		private System.Windows.Forms.PictureBox pctb_torque;
		private System.Windows.Forms.Button button1;
	}
}
