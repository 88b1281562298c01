// Stand-in for DevExpress RichEditDocumentServer.SaveDocument(..., DocumentFormat.Rtf / Doc): writes the
// document model as RTF by hand (paragraphs, bold/italic/size runs, tables with shaded cells, page
// breaks, the picture as PNG, and the footer with PAGE and NUMPAGES fields). A .doc gets the same RTF.
// Lengths: twips = units * 4.8.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit.Export
{
    internal static class RtfExport
    {
        public static string Write(Document document)
        {
            // Colour 0 is "auto"; the cell shades follow.
            List<Color> colors = document.Blocks.OfType<Table>()
                .SelectMany(t => t.RowList.SelectMany(r => r.Cells))
                .Where(c => !c.BackgroundColor.IsEmpty)
                .Select(c => Color.FromArgb(c.BackgroundColor.R, c.BackgroundColor.G, c.BackgroundColor.B))
                .Distinct().ToList();

            StringBuilder rtf = new StringBuilder();
            rtf.Append("{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl{\\f0\\fswiss Arial;}}{\\colortbl;");
            foreach (Color c in colors)
            {
                rtf.AppendFormat("\\red{0}\\green{1}\\blue{2};", c.R, c.G, c.B);
            }
            rtf.Append("}\r\n");
            rtf.AppendFormat("\\paperw{0}\\paperh{1}\\margl{2}\\margr{2}\\margt{2}\\margb{2}\\footery567\r\n",
                Twips(PageSetup.Width), Twips(PageSetup.Height), Twips(PageSetup.Margin));

            SubDocument footer = ExportText.Footer(document);
            if (footer != null)
            {
                rtf.Append("{\\footer ");
                WriteBlocks(rtf, footer, colors);
                rtf.Append("}\r\n");
            }
            WriteBlocks(rtf, document, colors);
            rtf.Append("}");
            return rtf.ToString();
        }

        private static int Twips(float units)
        {
            return (int)Math.Round(units * 4.8f);
        }

        private static void WriteBlocks(StringBuilder rtf, SubDocument document, List<Color> colors)
        {
            foreach (object block in document.Blocks)
            {
                if (block is Table table)
                {
                    WriteTable(rtf, table, colors);
                }
                else
                {
                    // The paragraph's page break follows its end: LibreOffice drops one inside a paragraph
                    // that comes straight after a table.
                    Paragraph p = (Paragraph)block;
                    rtf.Append("\\pard\\plain");
                    WriteParagraph(rtf, p);
                    rtf.Append(ExportText.HasPageBreak(p) ? "\\par\\page\r\n" : "\\par\r\n");
                }
            }
        }

        private static void WriteParagraph(StringBuilder rtf, Paragraph p)
        {
            float before = p.SpacingBefore + (p.Picture != null ? p.Picture.MarginTop : 0);
            // A paragraph that is neither centred nor holding the picture is always written with
            // \ql. Right-aligned and justified paragraphs, which DevExpress writes with \qr and
            // \qj, therefore come out left-aligned.
            bool center = p.Alignment == ParagraphAlignment.Center || p.Picture != null;
            rtf.AppendFormat("{0}\\sb{1}\\sa{2}\\fs{3} ", center ? "\\qc" : "\\ql", Twips(before), Twips(p.SpacingAfter), (int)Math.Round(p.Mark.FontSize * 2));

            if (p.Picture != null)
            {
                rtf.AppendFormat("{{\\pict\\pngblip\\picwgoal{0}\\pichgoal{1} ", Twips(p.Picture.Size.Width), Twips(p.Picture.Size.Height));
                foreach (byte b in p.Picture.Png)
                {
                    rtf.Append(b.ToString("x2"));
                }
                rtf.Append("}");
                if (p.Length > 0)
                {
                    rtf.Append("\\line ");
                }
            }
            foreach (TextRun run in p.Runs)
            {
                rtf.AppendFormat("{{{0}{1}\\fs{2} ", run.Bold ? "\\b" : "", run.Italic ? "\\i" : "", (int)Math.Round(run.FontSize * 2));
                if (run.FieldCode != null)
                {
                    rtf.AppendFormat("{{\\field{{\\*\\fldinst {0}}}{{\\fldrslt {1}}}}}", run.FieldCode, Escape(run.Text));
                }
                else
                {
                    foreach (string piece in ExportText.Pieces(run.Text))
                    {
                        rtf.Append(piece == "\f" ? "" : piece == "\v" ? "\\line " : piece == "\t" ? "\\tab " : Escape(piece));
                    }
                }
                rtf.Append("}");
            }
        }

        private static void WriteTable(StringBuilder rtf, Table table, List<Color> colors)
        {
            float[] widths = table.ColumnWidths();
            foreach (TableRow row in table.RowList)
            {
                TableCell first = row.Cells[0];
                rtf.AppendFormat("\\trowd\\trgaph{0}\\trpaddl{0}\\trpaddr{0}\\trpaddt{1}\\trpaddb{2}\\trpaddfl3\\trpaddfr3\\trpaddft3\\trpaddfb3",
                    Twips(first.LeftPadding), Twips(first.TopPadding), Twips(first.BottomPadding));
                float right = 0;
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    Color back = row.Cells[i].BackgroundColor;
                    if (!back.IsEmpty)
                    {
                        rtf.AppendFormat("\\clcbpat{0}", colors.IndexOf(Color.FromArgb(back.R, back.G, back.B)) + 1);
                    }
                    right += widths[i];
                    rtf.AppendFormat("\\clbrdrt\\brdrs\\brdrw10\\clbrdrl\\brdrs\\brdrw10\\clbrdrb\\brdrs\\brdrw10\\clbrdrr\\brdrs\\brdrw10\\cellx{0}", Twips(right));
                }
                rtf.Append("\r\n");
                foreach (TableCell cell in row.Cells)
                {
                    rtf.Append("\\pard\\plain\\intbl");
                    WriteParagraph(rtf, cell.Paragraph);
                    rtf.Append("\\cell\r\n");
                }
                rtf.Append("\\row\r\n");
            }
        }

        private static string Escape(string text)
        {
            StringBuilder result = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}')
                {
                    result.Append('\\').Append(c);
                }
                else if (c > 127)
                {
                    result.AppendFormat("\\u{0}?", (short)c);
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }
    }
}
