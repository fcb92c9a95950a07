using System.Collections.Generic;
using System.Text;

namespace Core
{
    /// <summary>
    /// Packs the report's information fields into the few lines drawn under the emission report,
    /// in 8 pt text from x 25 on an A4 page: at most MaxLines lines of at most MaxLineLength
    /// characters each.
    /// </summary>
    internal class TableFormatter
    {
        public const int MaxLines = 7;
        public const int MaxLineLength = 110;

        /// <summary>
        /// Fields are kept in order, separated by blanks, and a field that does not fit on the
        /// current line starts the next one. Null or empty fields are left out, and a field longer
        /// than a line is cut to the line length. Whatever does not fit in MaxLines lines is
        /// dropped.
        /// </summary>
        public string[] TranslateFile(List<string> fields)
        {
            List<string> lines = new List<string>();
            StringBuilder line = new StringBuilder();
            foreach (string field in fields)
            {
                if (string.IsNullOrEmpty(field))
                    continue;
                string text = field.Length > MaxLineLength ? field.Substring(0, MaxLineLength) : field;
                if (line.Length > 0 && line.Length + 2 + text.Length > MaxLineLength)
                {
                    lines.Add(line.ToString());
                    line.Clear();
                }
                if (line.Length > 0)
                    line.Append("  ");
                line.Append(text);
            }
            if (line.Length > 0)
                lines.Add(line.ToString());
            if (lines.Count > MaxLines)
                lines.RemoveRange(MaxLines, lines.Count - MaxLines);
            return lines.ToArray();
        }
    }
}
