/*
 * Merges the numbered .eco temp files from Global.DiretorioArquivosTemp into one timestamped text
 * log when the CONCLUIR button is clicked. SaveFile first writes a two-line header to the log,
 * then asks getTempFiles for the matching files in numeric order. It appends each file's lines to
 * the log and tracks progress on the bar and label. Finally, clearTempFiles deletes the merged
 * files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.IO;

namespace ELTERIX
{
    public partial class GeradorLogContinuo : Form
    {
        /// <summary>
        /// Re-entry flag: the click handler returns at once while it is true, and SaveFile clears
        /// it when merging ends.
        /// </summary>
        private bool Executar = false;
        private string _FN = String.Empty;
        private string _PN = String.Empty;
        /// <summary>
        /// name chooses the directory text written in the header (anything but "Pareto" adds
        /// "_Regiao"); file becomes part of the log file name.
        /// </summary>
        public GeradorLogContinuo(string name, string file)
        {
            InitializeComponent();            

            _PN = name;
            _FN = file;
        }


        private void btnConcluir_Click(object sender, EventArgs e)
        {   
            if (Executar) return;
            Executar = true;
            SaveFile();
        }

        /// <summary>
        /// Returns the names of top-level .eco files containing Global.file_prefix, ordered by the
        /// number between prefix and suffix.
        /// </summary>
        private List<string> getTempFiles()
        {
            DirectoryInfo d = new DirectoryInfo(Global.DiretorioArquivosTemp);
            FileInfo[] Files = d.GetFiles("*.eco", SearchOption.TopDirectoryOnly);

            List<string> Results = new List<string>();

            foreach (FileInfo file in Files)
            {                
                if (!file.Name.Contains(Global.file_prefix)) continue;
                Results.Add(file.Name);
            }

            Dictionary<int, string> porNumero = new Dictionary<int, string>();
            foreach (var item in Results)
            {
                int value = 0;
                // A name whose remainder after removing prefix and suffix is not an integer is
                // skipped.
                if (int.TryParse(item.Replace(Global.file_prefix, "").Replace(Global.file_sufixo, ""), out value) == false)
                    continue;

                // Two names that parse to the same number make Add throw.
                porNumero.Add(value, item);
            }

            // Sorting on the integer key puts 2 before 10, unlike a plain string sort.
            var list_orn = porNumero.OrderBy(x => x.Key);

            Results.Clear();

            foreach (var item in list_orn)
                Results.Add(item.Value);
                    

            return Results;
        }
        private void clearTempFiles(List<string> unidos)
        {
            DirectoryInfo d = new DirectoryInfo(Global.DiretorioArquivosTemp);
            FileInfo[] Files = d.GetFiles("*.eco", SearchOption.TopDirectoryOnly);

            foreach (FileInfo file in Files)
            {
                if (!unidos.Contains(file.Name)) continue;
                File.Delete(file.FullName);
            }
        }
        public void SaveFile()
        {
            string DiretorioArquivosTemp = global::ELTERIX.Properties.Settings.Default.DiretorioArquivosTemp;
            if (_PN != "Pareto") DiretorioArquivosTemp += "_Regiao";
            DiretorioArquivosTemp += "\\";

            // The culture's date/time text with "/" and ":" replaced by "-", so it can be used in
            // a file name.
            string agora = System.DateTime.Now.ToString();
            agora = agora.Replace("/", "-");
            agora = agora.Replace(":", "-");
            // Relative path, so the log is created in the process's current directory.
            string path = "Log" + _FN + "_" + agora + ".txt";

            // Blocks the calling thread, here the UI thread, for one second.
            Thread.Sleep(1000);

            //--------------------------------------------
            // ADICIONAR DATA
            //--------------------------------------------
            try {
                using (StreamWriter sw = new StreamWriter(path, true, new System.Text.UTF8Encoding(true)))
                {
                    sw.WriteLine("Gerado em: " + System.DateTime.Now.ToString());
                    // Only this header line uses the settings-based directory; the temp files
                    // themselves are read from Global.DiretorioArquivosTemp.
                    sw.WriteLine(DiretorioArquivosTemp);
                    sw.Close();
                }
            } catch { }
            

            var files_temp = getTempFiles();
            int TOT = files_temp.Count;
            int complete = 0;
            List<string> unidos = new List<string>();

            label1.Text = "Unindo Arquivos de LOG... contando: " + TOT.ToString();
            // One bar step per file that merges successfully, so Value never goes past TOT.
            pBar1.Maximum = TOT;

            foreach (string f in files_temp)
            {
                var file_string = new List<string>(File.ReadAllLines(Global.DiretorioArquivosTemp + f));
                // Drops the first two lines of every temp file before appending; a shorter file
                // adds nothing.
                file_string.RemoveRange(0, Math.Min(2, file_string.Count));
                
                try
                {
                    using (StreamWriter sw = new StreamWriter(path, true, new System.Text.UTF8Encoding(true)))
                    {
                        foreach (string line in file_string)
                            sw.WriteLine(line);
                        sw.Close();
                    }

                    // These run only if the append did not throw, so a failed file is neither
                    // counted nor later deleted.
                    complete += 1;
                    unidos.Add(f);
                    pBar1.Value += 1;
                    label1.Text = complete.ToString() + " / " + TOT.ToString();
                } catch { }

                
            }

            
            Executar = false;

            // Deletes only the .eco files whose lines were appended; skipped ones stay.
            clearTempFiles(unidos);
        }
    }
}
