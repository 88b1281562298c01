/*
 * Writes the report as one HTML page. OpenFile emits the doctype, the head with an inline
 * stylesheet, and the opening body tag. Each section becomes an h2 title and a two-column table,
 * and CloseFile ends the body and html before the base closes and launches the file. SetupSection
 * stores the title and table head as one string in Header, and WriteList prints it only for a
 * non-empty list. Header and cell text pass through HtmlEncode, so "a < b" is written as "a &lt;
 * b".
 */
using System.Collections.Generic;
using System.Net;

namespace SmartEdit.Reports
{
    /// <summary>
    /// Report as an HTML file
    /// </summary>
    class ReportsHTML:Reports
    {
        public override void OpenFile(string fileName)
        {
            base.OpenFile(fileName);
            File.WriteLine("<!DOCTYPE html>");
            File.WriteLine("<html>");
            File.WriteLine("<head>");
            File.WriteLine("    <title>SmartEdit Report</title>");
            File.WriteLine("    <style type=\"text/css\">");
            File.WriteLine("        table { margin-bottom: 30px; margin-left:20px; margin-top: 10px; border-collapse: collapse; color: #181818 ; font-family: \"Times New Roman\", Times, serif; width: 95%;}");
            File.WriteLine("        td, th { padding: 5px; border: 1px #808080 solid; }");
            File.WriteLine("        thead { background: #ccc; }");
            File.WriteLine("        h2 { margin-top: 30px; margin-bottom: 0; color: #181818; text-align:center;}");
            File.WriteLine("        .container{ width: 90%; margin:0 auto;}");
            File.WriteLine("    </style>");
            File.WriteLine("</head>");
            File.WriteLine("<body class=\"container\">");
        }

        /// <summary>
        /// The closing tags go out first because base.CloseFile closes the stream.
        /// </summary>
        public override void CloseFile()
        {
            File.WriteLine("</body>");
            File.WriteLine("</html>");
            base.CloseFile();
        }

        public override void SetupSection(string header, string[] columnHeaders)
        {
            base.SetupSection(header, columnHeaders);
            Header = string.Format("<h2>{0}</h2>", WebUtility.HtmlEncode(header));
            Header += "<table>";
            Header += "<thead><tr>";
            // Indexes two headers, so fewer than two throws IndexOutOfRangeException and any extra
            // headers are ignored.
            Header += string.Format("<th>{0}</th><th>{1}</th>", WebUtility.HtmlEncode(columnHeaders[0]), WebUtility.HtmlEncode(columnHeaders[1]));
            Header += "</tr></thead>";
        }

        public override void WriteList(List<DataLite> list)
        {
            base.WriteList(list);
            if (list.Count > 0)
            {
                File.WriteLine(Header);
                File.WriteLine("<tbody>");
                foreach (var data in list)
                {
                    // The fixed 20% and 80% widths line up with the two header columns.
                    File.WriteLine(string.Format("<tr><td width=\"20%\">{0}</td><td width=\"80%\">{1}</td></tr>", WebUtility.HtmlEncode(data.Value1), WebUtility.HtmlEncode(data.Value2)));
                }
                File.WriteLine("</tbody></table>");
            }
        }
    }
}
