/*
 * Writes the report as plain text. Each section prints its title, then a header row when there are
 * at least two headers, then one row per item. The first column is padded to 30 characters and a
 * tab precedes the second. Two blank lines follow.
 */
using System.Collections.Generic;
using System.Linq;

namespace SmartEdit.Reports
{
    /// <summary>
    /// Simple txt report
    /// </summary>
    class ReportsTXT:Reports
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
            if (columnHeaders.Count()>1)
                Header += string.Format("\n{0}\t{1}", columnHeaders[0].PadRight(30,' '), columnHeaders[1]);
        }

        public override void WriteList(List<DataLite> list)
        {
            base.WriteList(list);

            if (list.Count > 0)
            {
                File.WriteLine(Header);
                foreach (var data in list)
                {
                    // PadRight never truncates, so a 35-character value stays whole and pushes its
                    // tab along.
                    File.WriteLine(string.Format("{0}\t{1}", data.Value1.PadRight(30, ' '), data.Value2));
                }
                File.WriteLine("");
                File.WriteLine("");
            }
        }
    }
}
