/*
 * Shows a dialog listing files from the folder GetString501 and loads the chosen one as points.
 * The constructor passes every file path to ListOfTest, which keeps names containing both
 * GetString1387 and GetString1370 and splits them at '&' into rows. Clicking a cell colours that
 * row CadetBlue and enables OK. The colour is the only record of the selection, and
 * Search_LineSelected finds the row by it. OK reads the file line by line through Readfile into
 * Points, sets Curve to null if leituraComFalha is set, and closes the dialog with
 * DialogResult.OK.
 */
using Core;
using App.Strings;
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;


namespace ELTERIX
{
    public partial class ListarTestesSalvos : Form
    {
        #region propriedades
        /// <summary>
        /// Btn_ok_Click adds to whatever list this holds, so a list assigned before OK receives the
        /// loaded points after any entries it already had.
        /// </summary>
        public List<double[]> Points
        {
            get { return m_points; }
            set
            {
                m_points = value;
            }
        }

        /// <summary>
        /// Reads and writes m_captar, so Curve and m_captar always name the same object.
        /// </summary>
        internal MeasurementPoints Curve
        {
            get { return m_captar; }
            set { m_captar = value; }
        }
        #endregion

        private MeasurementPoints m_captar = new MeasurementPoints();
        /// <summary>
        /// Set only by Range_Engine and never reset, so after one failed conversion every later OK
        /// sets Curve to null.
        /// </summary>
        private bool leituraComFalha = false;
        private List<double[]> m_points = new List<double[]>();

        public ListarTestesSalvos()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
			// Directory.GetFiles returns only the files directly in the folder, not those in
			// subfolders, and throws if the folder does not exist, which fails the form's
			// construction.
			string[] allfiles = Directory.GetFiles(StringTable.GetString501());
			foreach (string str in allfiles) { ListOfTest(str); }
        }

        private void ListOfTest(string filenameCheck)
        {
            // A file is listed only when its path contains both entries; a path with just one of
            // them is skipped.
            if (!filenameCheck.Contains(StringTable.GetString1387()) || !filenameCheck.Contains(StringTable.GetString1370())) { return; }

            string auxFilename = filenameCheck.Replace(StringTable.GetString501(), StringTable.GetString1());
            string dtFilename = auxFilename.Replace(StringTable.GetString1388(), StringTable.GetString1());
            dtFilename = dtFilename.Replace(StringTable.GetString1370(), StringTable.GetString1());
            // After the folder and the two entries are removed, a name of the form A&B&C gives
            // three parts. A&B gives two and is skipped, and A&B&C&D shows only its first three
            // parts.
            string[] subDtFilename = dtFilename.Split('&'); // 0 - Marca e modelo, 1 - Data, 2 - Hora

            if (subDtFilename.Length < 3) { return; }

            // For display, these undo two of the replacements that DataLogger.WriteQueue and
            // LogExporter.SaveFile make to DateTime text: GetString453 back to GetString80 in the
            // date part, and GetString81 back to GetString133 in the time part.
            subDtFilename[1] = subDtFilename[1].Replace(StringTable.GetString453(), StringTable.GetString80());
            subDtFilename[2] = subDtFilename[2].Replace(StringTable.GetString81(), StringTable.GetString133());
            // The fourth column keeps the full path, which Search_LineSelected reads back from
            // column index 3.
            dgv_ListTest.Rows.Add(subDtFilename[0],      // Marca e modelo
                                  subDtFilename[1],      // Data
                                  subDtFilename[2],      // Hora
                                  filenameCheck); // Nome do arquivo
        }

        private void Dgv_ListTest_CellClick(object sender, DataGridViewCellEventArgs e)
        {
	        // Enabled before the row check, so clicking a header cell (RowIndex -1) enables OK
	        // without changing any row colour. If no row is coloured, OK finds no file and does
	        // nothing.
	        btn_ok.Enabled = true;

	        if (e.RowIndex <= -1) { return; }

			// Resets every row to white before colouring the clicked one, so at most one row is
			// CadetBlue at a time.
			foreach (DataGridViewRow linha in dgv_ListTest.Rows) 
			{
				linha.DefaultCellStyle.BackColor = Color.White;
				if (linha.Index == e.RowIndex) { linha.DefaultCellStyle.BackColor = Color.CadetBlue; }
			}
        }

        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Btn_ok_Click(object sender, EventArgs e)
        {
            string filenameSelected = Search_LineSelected();   

	        // GetString1 here means no row was coloured, and the dialog then stays open.
	        if (filenameSelected == StringTable.GetString1()) { return; }
            using (StreamReader sr = new StreamReader(filenameSelected))
            {
	            string coordenadas = StringTable.GetString1();
	            // Each line goes to Readfile in file order, so points keep the order in which they
	            // appear in the file.
	            while ((coordenadas = sr.ReadLine()) != null)
		            Readfile(coordenadas);
			}

	        if (leituraComFalha) { m_captar = null; }
            DialogResult = DialogResult.OK;
        }


        private string Search_LineSelected()
        {
            string filenameSelected = StringTable.GetString1();
			foreach (DataGridViewRow linha in dgv_ListTest.Rows) 
			{
				if (linha.DefaultCellStyle.BackColor == Color.CadetBlue) { filenameSelected = dgv_ListTest[3,linha.Index].Value.ToString() ?? StringTable.GetString1(); }
			}
			return filenameSelected;
        }

        private void Readfile(string lineOfFile)
        {
	        double[] pontoRead = new double[2];
            lineOfFile = lineOfFile.Replace(StringTable.GetString87(),  StringTable.GetString1());
            lineOfFile = lineOfFile.Replace(StringTable.GetString88(), StringTable.GetString1());
            string[] linha = lineOfFile.Split(':');

            if (linha.Length != 2) { return; }


            pontoRead[0] = Convert.ToDouble(linha[0]);
            pontoRead[1] = Convert.ToDouble(linha[1]);

            m_points.Add(pontoRead);
        }

        /// <summary>
        /// Ignores an empty line. Otherwise it replaces GetString453 with GetString133, splits at
        /// ':' and expects the instrument name, then X, then Y.
        /// </summary>
        private void ReadInstrumentLine(string inst)
        {
	        double[] valorRead = new double[2];
	        string[] txtRead = new string[3];

	        if (inst == StringTable.GetString1()) { return; }

	        inst = inst.Replace(StringTable.GetString453(), StringTable.GetString133());
	        txtRead = inst.Split(':');
	        valorRead = Range_Engine(txtRead);
	        Selector_Graphs(txtRead[0], valorRead);
        }

        /// <summary>
        /// Both conversions run in order inside one try, so a failure leaves the remaining slots at
        /// 0 and sets leituraComFalha. For example, name:1200 with no third part gives X 1200 and Y
        /// 0.
        /// </summary>
        private double[] Range_Engine(string[] array)
        {
            double[] valorRead = new double[2];
            try
            {
                valorRead[0] = Convert.ToDouble(array[1]);
                valorRead[1] = Convert.ToDouble(array[2]);
            }
            catch
            {
	            leituraComFalha = true; 
            }

	        return valorRead;
        }

        /// <summary>
        /// Maps six instrument names to Point1 through Point6, taking X from value[0] and Y from
        /// value[1]; any other name changes nothing.
        /// </summary>
        private void Selector_Graphs(string instrument, double[] value)
        {
	        if (instrument == StringTable.GetString1389())
	        {
		        Curve.Point1Y = value[1];
		        m_captar.Point1X = value[0];
	        }
	        else if (instrument == StringTable.GetString1390())
	        {
		        Curve.Point2Y = value[1];
		        m_captar.Point2X = value[0];
	        }
	        else if (instrument == StringTable.GetString1391())
	        {
		        Curve.Point3Y = value[1];
		        m_captar.Point3X = value[0];
	        }
	        else if (instrument == StringTable.GetString1392())
	        {
		        Curve.Point4Y = value[1];
		        m_captar.Point4X = value[0];
	        }
	        else if (instrument == StringTable.GetString1393())
	        {
		        Curve.Point5Y = value[1];
		        m_captar.Point5X = value[0];
	        }
	        else if (instrument == StringTable.GetString1394())
	        {
		        Curve.Point6Y = value[1];
		        m_captar.Point6X = value[0];
	        }
        }
    }
}
