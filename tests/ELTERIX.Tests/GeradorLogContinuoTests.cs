/*
 * Checks that GeradorLogContinuo.SaveFile merges the numbered files in
 * Global.DiretorioArquivosTemp into one log in the working directory. The files are merged in
 * numeric order, each without its first two lines, and the numbered files are deleted while other
 * files stay.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace ELTERIX.Tests
{
    public class GeradorLogContinuoTests
    {
        [Fact]
        public void SaveFile_MergesNumberedLogsInNumericOrder_DroppingTwoLinesOfEach_AndDeletesOnlyThem()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "eco-" + Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            Global.DiretorioArquivosTemp = pasta + Path.DirectorySeparatorChar;
            // The files are written as 10, 2, 1 so the expected 1, 2, 10 tells numeric order from
            // text order, which would put 10 before 2.
            foreach (int n in new[] { 10, 2, 1 })
                File.WriteAllLines(Path.Combine(pasta, Global.file_prefix + n + Global.file_sufixo), new[] { "cab1", "cab2", "dado" + n + "a", "dado" + n + "b" });
            // File 3 has one line, so it adds nothing to the merge, but it must still leave the
            // folder.
            File.WriteAllLines(Path.Combine(pasta, Global.file_prefix + 3 + Global.file_sufixo), new[] { "curto" });
            File.WriteAllLines(Path.Combine(pasta, "outro.eco"), new[] { "x", "y", "fora" });
            string arquivo = "LogPLACA1_";
            // Logs left by earlier runs are removed so that Single below sees only this run's
            // output.
            foreach (string antigo in Directory.GetFiles(".", arquivo + "*"))
                File.Delete(antigo);

            using (GeradorLogContinuo gerador = new GeradorLogContinuo("Pareto", "PLACA1"))
                gerador.SaveFile();

            string log = Directory.GetFiles(".", arquivo + "*.txt").Single();
            string[] linhas = File.ReadAllLines(log);
            Assert.StartsWith("Gerado em: ", linhas[0]);
            Assert.Equal(new[] { "dado1a", "dado1b", "dado2a", "dado2b", "dado10a", "dado10b" }, linhas.Skip(2).ToArray());
            Assert.Equal(new[] { "outro.eco" }, Directory.GetFiles(pasta, "*.eco").Select(Path.GetFileName));
        }
    }
}
