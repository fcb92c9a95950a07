/*
 * Rewrites text through a fixed series of string-table substitutions and queues the results for
 * saving. ApplyReplacements takes one text, applies every substitution whose test passes and
 * enqueues the outcome. SaveFile writes all queued lines to a time-stamped file and empties the
 * queue only on success, while ClearReplacements drops them. The queue belongs to each instance,
 * so lines queued on one LogExporter are never saved by another.
 */
using ELTERIX;
using App.Strings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Core
{
    internal class LogExporter
    {
        /// <summary>
        /// Each step tests the original text but replaces within the accumulated result. A step
        /// therefore runs only if its pattern was present before any change, yet it can then also
        /// rewrite text an earlier step inserted, so moving a step can change the output.
        /// </summary>
        public void ApplyReplacements(string text)
        {
            string result = text;
            if (text.Contains(StringTable.GetString1424())) { result = result.Replace(StringTable.GetString1424(), StringTable.GetString1425()); }
            if (text.Contains(StringTable.GetString1426())) { result = result.Replace(StringTable.GetString1426(), StringTable.GetString1427()); }
            if (text.Contains(StringTable.GetString1428())) { result = result.Replace(StringTable.GetString1428(), StringTable.GetString1429()); }
            if (text.Contains(StringTable.GetString1430())) { result = result.Replace(StringTable.GetString1430(), StringTable.GetString120()); }
            if (text.Contains(StringTable.GetString1431())) { result = result.Replace(StringTable.GetString1431(), StringTable.GetString1432()); }
            if (text.Contains(StringTable.GetString1433())) { result = result.Replace(StringTable.GetString1433(), StringTable.GetString1434()); }
            if (text.Contains(StringTable.GetString1435())) { result = result.Replace(StringTable.GetString1435(), StringTable.GetString1436()); }
            if (text.Contains(StringTable.GetString1437())) { result = result.Replace(StringTable.GetString1437(), StringTable.GetString1438()); }
            if (text.Contains(StringTable.GetString1439())) { result = result.Replace(StringTable.GetString1439(), StringTable.GetString1440()); }
            if (text.Contains(StringTable.GetString1441())) { result = result.Replace(StringTable.GetString1441(), StringTable.GetString1442()); }
            if (text.Contains(StringTable.GetString1443())) { result = result.Replace(StringTable.GetString1443(), StringTable.GetString1444()); }
            if (text.Contains(StringTable.GetString1445())) { result = result.Replace(StringTable.GetString1445(), StringTable.GetString1446()); }
            if (text.Contains(StringTable.GetString1447())) { result = result.Replace(StringTable.GetString1447(), StringTable.GetString1448()); }
            // GetString88 and GetString87 are also the two entries that
            // ListarTestesSalvos.Readfile removes before splitting a line.
            if (text.Contains(StringTable.GetString88())) { result = result.Replace(StringTable.GetString88(), StringTable.GetString1()); }
            if (text.Contains(StringTable.GetString87())) { result = result.Replace(StringTable.GetString87(), StringTable.GetString8()); }
            if (text.Contains(StringTable.GetString1449())) { result = result.Replace(StringTable.GetString1449(), StringTable.GetString1450()); }
            if (text.Contains(StringTable.GetString1451())) { result = result.Replace(StringTable.GetString1451(), StringTable.GetString1452()); }
            // From here, several steps test for one entry and replace a different one; for
            // example, this step tests GetString27 but replaces GetString1453 with GetString1454.
            // The replacement then happens only when the tested entry appears in the original
            // text, whether or not the replaced one does.
            if (text.Contains(StringTable.GetString27())) { result = result.Replace(StringTable.GetString1453(), StringTable.GetString1454()); }
            if (text.Contains(StringTable.GetString47())) { result = result.Replace(StringTable.GetString1455(), StringTable.GetString1456()); }
            if (text.Contains(StringTable.GetString49())) { result = result.Replace(StringTable.GetString1457(), StringTable.GetString1458()); }
            if (text.Contains(StringTable.GetString53())) { result = result.Replace(StringTable.GetString1459(), StringTable.GetString1460()); }
            if (text.Contains(StringTable.GetString1461())) { result = result.Replace(StringTable.GetString1462(), StringTable.GetString1463()); }
            if (text.Contains(StringTable.GetString31())) { result = result.Replace(StringTable.GetString1464(), StringTable.GetString1465()); }
            if (text.Contains(StringTable.GetString33())) { result = result.Replace(StringTable.GetString1466(), StringTable.GetString1467()); }
            if (text.Contains(StringTable.GetString340())) { result = result.Replace(StringTable.GetString340(), StringTable.GetString1468()); }
            if (text.Contains(StringTable.GetString341())) { result = result.Replace(StringTable.GetString341(), StringTable.GetString1469()); }
            if (text.Contains(StringTable.GetString344())) { result = result.Replace(StringTable.GetString344(), StringTable.GetString1470()); }
            // Enqueues the result even when no step applied, so every call adds exactly one line;
            // a null text throws at the first Contains, before anything is queued.
            m_queueLines.Enqueue(result);
        }

        /// <summary>
        /// Empties the queue of lines only; the substitution steps are fixed in ApplyReplacements
        /// and are not affected.
        /// </summary>
        public void ClearReplacements()
        {
            m_queueLines.Clear();
        }

        /// <summary>
        /// The name is built as in DataLogger.WriteQueue, with GetString1471 in front.
        /// File.CreateText overwrites any existing file and writes UTF-8 with no byte order mark.
        /// The queue is emptied only once it was written.
        /// </summary>
        public bool SaveFile(string name)
        {
            bool saved = false;
            // DateTime.ToString gives the time to the second, so two saves with the same name
            // within one second get the same file name and the second overwrites the first.
            string dataHora = DateTime.Now.ToString();
            dataHora = dataHora.Replace(StringTable.GetString2(), StringTable.GetString1210());
            dataHora = dataHora.Replace(StringTable.GetString80(), StringTable.GetString453());
            dataHora = dataHora.Replace(StringTable.GetString133(), StringTable.GetString81());
            string filename = StringTable.GetString1471() + name + StringTable.GetString1210() + dataHora + StringTable.GetString1142();

            try
            {
                using (StreamWriter writer = File.CreateText(filename))
                {
                    foreach (string line in m_queueLines)
                    {
                        writer.WriteLine(line);
                    }
                }
                saved = true;
            }
            catch
            {
                // Any exception lands here as false and the queued lines stay for another attempt;
                // a file already created can remain with only part of them.
                saved = false;
            }

            if (saved) m_queueLines.Clear();
            return saved;
        }

        /// <summary>
        /// XOR flips only the Hidden flag and keeps the rest: Archive with Hidden becomes Archive,
        /// and Archive alone becomes Archive with Hidden. The path is GetString500, the same entry
        /// DataLogger.WriteQueue puts at the start of its file names.
        /// </summary>
        private void ToggleHiddenAttribute()
        {
            FileInfo info = new FileInfo(StringTable.GetString500());
            info.Attributes = info.Attributes ^ FileAttributes.Hidden;
        }

		#region propriedades 04 - ARQUIVO DE MENSAGENS
		/// <summary>
		/// Separate from DataLogger's queue and filled only by ApplyReplacements.
		/// </summary>
		private Queue<String> m_queueLines = new Queue<String>();
		#endregion
    }
}
