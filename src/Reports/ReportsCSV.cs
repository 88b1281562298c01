using System.Collections.Generic;
using System.Linq;

namespace SmartEdit.Reports
{
    /// <summary>
    /// Report as a csv file 
    /// </summary>
    class ReportsCSV:Reports
    {
        public override void OpenFile(string fileName)
        {
            base.OpenFile(fileName);
        }

        public override void CloseFile()
        {
            base.CloseFile();
        }

        public override void SetupSection(string header, string[] columnHeaders)
        {
            base.SetupSection(header, columnHeaders);
            // With fewer than two column names only the title line is written above the rows.
            if (columnHeaders.Count() > 1)
                Header += string.Format("\n{0},{1}", columnHeaders[0], columnHeaders[1]);
        }

        public override void WriteList(List<DataLite> list)
        {
            base.WriteList(list);
            // An empty list writes nothing, not even its title.
            if (list.Count > 0)
            { 
                File.WriteLine(Header);
                foreach (var data in list)
                {
                    File.WriteLine(string.Format("{0},{1}", Field(data.Value1), Field(data.Value2)));
                }
                // Two blank lines separate this section from the next.
                File.WriteLine("");
                File.WriteLine("");
            }
        }

        /// <summary>
        /// A value holding a comma, a quote or a line break is quoted, its quotes doubled, so it
        /// stays one field.
        /// </summary>
        private static string Field(string value)
        {
            if (value == null || value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
