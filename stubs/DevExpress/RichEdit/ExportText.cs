// Part of the stand-in for DevExpress RichEditDocumentServer's export: what every file writer reads from
// the document model in the same way.
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit.Export
{
    internal static class ExportText
    {
        /// <summary>Splits text into plain pieces and single "\f", "\v" or "\t" characters.</summary>
        public static IEnumerable<string> Pieces(string text)
        {
            StringBuilder plain = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\f' || c == '\v' || c == '\t')
                {
                    if (plain.Length > 0)
                    {
                        yield return plain.ToString();
                        plain.Clear();
                    }
                    yield return c.ToString();
                }
                else if (c >= ' ' || c == '\u0009')
                {
                    plain.Append(c);
                }
            }
            if (plain.Length > 0)
            {
                yield return plain.ToString();
            }
        }

        /// <summary>The footer of the first section, or null.</summary>
        public static SubDocument Footer(Document document)
        {
            return document.Sections[0].Footer;
        }

        public static bool HasPageBreak(Paragraph p)
        {
            return p.Text.IndexOf('\f') >= 0;
        }

        /// <summary>"RRGGBB", or null for an unshaded cell.</summary>
        public static string Hex(Color color)
        {
            return color.IsEmpty ? null : string.Format("{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
        }

        /// <summary>The field's text in a document whose page count is known.</summary>
        public static string FieldText(TextRun run, int page, int pageCount)
        {
            if (run.FieldCode == "PAGE")
            {
                return page.ToString();
            }
            return run.FieldCode == "NUMPAGES" ? pageCount.ToString() : run.Text;
        }
    }
}
