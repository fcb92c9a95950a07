/*
 * Writes a text file with six header lines built from a MeasurementPoints source, then one line
 * per record. Callers set the source with SetSource and the data with SetRecords, then call
 * SaveRecords. SaveRecords rebuilds the header from the current source and names the file from a
 * prefix, the given path fragment and the current time. Errors while creating or writing the file
 * are caught and show only as a false return.
 */
using System.Collections.Generic;
using System.IO;
using App.Strings;

namespace Core
{
    internal class RecordExporter
	{
        public RecordExporter()
		{
        }

		private MeasurementPoints measurementPoints = new MeasurementPoints();

        private Queue<string> headerLines = new Queue<string>();

        private List<double[]> records = new List<double[]>();

		/// <summary>
		/// Returns true only after the whole file is written. An exception inside the try, such as
		/// a path that cannot be created or a record with fewer than two values, leaves it false,
		/// and lines already written remain in the file.
		/// </summary>
		public bool SaveRecords (string _pathObtido)
        {
            // The default DateTime text resolves to seconds, so two saves in the same second give
            // the same name, and File.CreateText then overwrites the earlier file.
            string pathExato = StringTable.GetString501() + _pathObtido + StringTable.GetSeparator() + BuildTimestamp() + StringTable.GetString1370();
            bool saved = false;
            

            // The header is rebuilt on every save, so it reflects the source most recently passed
            // to SetSource.
            this.headerLines = BuildHeaderLines();

            try
            {
                using (StreamWriter writer = File.CreateText(pathExato))
                {
                    foreach (string linha in this.headerLines)
                        writer.WriteLine(linha);
                    foreach (double[] array in GetRecords())
                    {
                        // Only the first two values of each array are written; any further
                        // elements are ignored.
                        string item = StringTable.GetString87() + array[0].ToString() + StringTable.GetString133() + array[1].ToString() + StringTable.GetString88();
                        writer.WriteLine(item);
                    }
                }
                
                saved = true;
            }
            catch { }


            return saved;
        }

        internal void SetSource(MeasurementPoints param)
        {
            this.measurementPoints = param;
        }

		/// <summary>
		/// The three Replace calls run in sequence on the culture-dependent default text of the
		/// local time, each acting on the previous result.
		/// </summary>
		private string BuildTimestamp()
        {
            string text = System.DateTime.Now.ToString();
            text = text.Replace(StringTable.GetString2(), StringTable.GetSeparator());
            text = text.Replace(StringTable.GetString80(), StringTable.GetString453());
            text = text.Replace(StringTable.GetString133(), StringTable.GetString81());
            return text;
        }

        public List<double[]> GetRecords()
        {
            return this.records;
        }

        /// <summary>
        /// Stores the caller's list itself, so later changes the caller makes to it appear in the
        /// next save.
        /// </summary>
        public void SetRecords(List<double[]> _resDados)
        {
            this.records = _resDados;
        }

        /// <summary>
        /// Enqueue order sets the order of the header lines in the file, starting with point 1.
        /// </summary>
        private Queue<string> BuildHeaderLines()
        {
            Queue<string> queue = new Queue<string>();
			queue.Enqueue (FormatPoint1 ());
			queue.Enqueue (FormatPoint2 ());
			queue.Enqueue (FormatPoint3 ());
			queue.Enqueue (FormatPoint4 ());
			queue.Enqueue (FormatPoint5 ());
			queue.Enqueue (FormatPoint6 ());
			
			return queue;
        }

        private string FormatPoint1()
        {
            return StringTable.LoadString2067() + this.measurementPoints.Point1X.ToString() + StringTable.GetString453() + this.measurementPoints.Point1Y.ToString();
        }

        private string FormatPoint2()
        {
            return StringTable.LoadString2068() + this.measurementPoints.Point2X.ToString() + StringTable.GetString453() + this.measurementPoints.Point2Y.ToString();
        }

        private string FormatPoint3()
        {
            return StringTable.LoadString2069() + this.measurementPoints.Point3X.ToString() + StringTable.GetString453() + this.measurementPoints.Point3Y.ToString();
        }

        private string FormatPoint4()
        {
            return StringTable.LoadString2070() + this.measurementPoints.Point4X.ToString() + StringTable.GetString453() + this.measurementPoints.Point4Y.ToString();
        }

        private string FormatPoint5()
        {
            return StringTable.LoadString2071() + this.measurementPoints.Point5X.ToString() + StringTable.GetString453() + this.measurementPoints.Point5Y.ToString();
        }

        private string FormatPoint6()
        {
            return StringTable.LoadString2072() + this.measurementPoints.Point6X.ToString() + StringTable.GetString453() + this.measurementPoints.Point6Y.ToString();
        }
	}
}
