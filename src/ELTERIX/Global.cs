using System.IO;

namespace ELTERIX
{
    /// <summary>
    /// Where the temporary *.eco logs that GeradorLogContinuo merges are found, and how they are
    /// named: file_prefix, then the file's number, then file_sufixo.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The folder from the settings, ending in a separator so a file name can be appended.
        /// </summary>
        public static string DiretorioArquivosTemp = Properties.Settings.Default.DiretorioArquivosTemp + Path.DirectorySeparatorChar;
        public static string file_prefix = "LogTemp";
        public static string file_sufixo = ".eco";
    }
}
