// Stand-in for DevExpress RichEditDocumentServer.ExportToPdf: lays the document model out as PDF through
// iTextSharp (iTextSharp.LGPLv2.Core, the 4.x API): paragraphs with bold/italic/size runs, tables with
// shaded cells, page breaks, the picture, and the footer drawn on every page with its PAGE and NUMPAGES
// fields filled in. The document is laid out twice: the first pass counts the pages. Text is set in
// Helvetica (the PDF base font, Windows-1252 characters). Points = units * 0.24.
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;
using IT = iTextSharp.text;
using ITP = iTextSharp.text.pdf;

namespace DevExpress.XtraRichEdit.Export
{
    internal static class PdfExport
    {
        private const float PointsPerUnit = 0.24f;

        public static void Write(Document document, Stream stream, PdfExportOptions options)
        {
            int pageCount;
            using (MemoryStream count = new MemoryStream())
            {
                pageCount = Render(document, count, options, 0);
            }
            Render(document, stream, options, pageCount);
        }

        private static int Render(Document document, Stream stream, PdfExportOptions options, int pageCount)
        {
            float margin = PageSetup.Margin * PointsPerUnit;
            IT.Document pdf = new IT.Document(new IT.Rectangle(PageSetup.Width * PointsPerUnit, PageSetup.Height * PointsPerUnit), margin, margin, margin, margin);
            ITP.PdfWriter writer = ITP.PdfWriter.GetInstance(pdf, stream);
            writer.CloseStream = false;
            // Compressed is the only option this stub reads. The other PdfExportOptions settings
            // that DevExpress applies to the file, such as its document properties, change nothing
            // here.
            if (options != null && !options.Compressed)
            {
                writer.CompressionLevel = 0;
            }
            FooterEvent footer = new FooterEvent(ExportText.Footer(document), pageCount);
            writer.PageEvent = footer;
            pdf.Open();

            foreach (object block in document.Blocks)
            {
                if (block is Table table)
                {
                    pdf.Add(MakeTable(table));
                    continue;
                }
                Paragraph p = (Paragraph)block;
                float before = p.SpacingBefore;
                if (p.Picture != null)
                {
                    IT.Image image = IT.Image.GetInstance(p.Picture.Png);
                    image.ScaleAbsolute(p.Picture.Size.Width * PointsPerUnit, p.Picture.Size.Height * PointsPerUnit);
                    IT.Paragraph holder = new IT.Paragraph { Alignment = IT.Element.ALIGN_CENTER, SpacingBefore = (before + p.Picture.MarginTop) * PointsPerUnit };
                    holder.Add(new IT.Chunk(image, 0, 0, true));
                    pdf.Add(holder);
                    before = 0;
                }
                IT.Paragraph paragraph = MakeParagraph(p);
                paragraph.SpacingBefore = before * PointsPerUnit;
                paragraph.SpacingAfter = p.SpacingAfter * PointsPerUnit;
                pdf.Add(paragraph);
                if (ExportText.HasPageBreak(p))
                {
                    pdf.NewPage();
                }
            }
            if (document.Blocks.Count == 0)
            {
                pdf.Add(new IT.Paragraph(" "));
            }
            pdf.Close();
            return footer.LastPage;
        }

        private static IT.Paragraph MakeParagraph(Paragraph p)
        {
            IT.Paragraph paragraph = new IT.Paragraph();
            paragraph.SetLeading(0, 1.2f);
            // Any alignment but Center becomes ALIGN_LEFT in this stub, so right-aligned and
            // justified paragraphs, which DevExpress keeps, come out left-aligned.
            paragraph.Alignment = p.Alignment == ParagraphAlignment.Center ? IT.Element.ALIGN_CENTER : IT.Element.ALIGN_LEFT;
            paragraph.Add(MakePhrase(p, 0, 0));
            return paragraph;
        }

        /// <summary>The paragraph's runs as chunks; an empty paragraph keeps one line of its mark's size.</summary>
        private static IT.Phrase MakePhrase(Paragraph p, int page, int pageCount)
        {
            IT.Phrase phrase = new IT.Phrase();
            foreach (TextRun run in p.Runs)
            {
                string text = run.FieldCode != null ? ExportText.FieldText(run, page, pageCount) : run.Text;
                text = string.Concat(ExportText.Pieces(text).Select(s => s == "\f" ? "" : s == "\v" ? "\n" : s == "\t" ? "    " : s));
                if (text.Length > 0)
                {
                    phrase.Add(new IT.Chunk(text, MakeFont(run)));
                }
            }
            if (phrase.Count == 0)
            {
                phrase.Add(new IT.Chunk(" ", MakeFont(p.Mark)));
            }
            return phrase;
        }

        private static IT.Font MakeFont(TextRun run)
        {
            int style = (run.Bold ? IT.Font.BOLD : 0) | (run.Italic ? IT.Font.ITALIC : 0);
            return new IT.Font(IT.Font.HELVETICA, run.FontSize, style);
        }

        private static ITP.PdfPTable MakeTable(Table table)
        {
            float[] widths = table.ColumnWidths().Select(w => w * PointsPerUnit).ToArray();
            ITP.PdfPTable result = new ITP.PdfPTable(widths)
            {
                TotalWidth = widths.Sum(),
                LockedWidth = true,
                HorizontalAlignment = IT.Element.ALIGN_LEFT
            };
            foreach (TableCell cell in table.RowList.SelectMany(r => r.Cells))
            {
                Paragraph p = cell.Paragraph;
                ITP.PdfPCell c = new ITP.PdfPCell
                {
                    PaddingTop = (cell.TopPadding + p.SpacingBefore) * PointsPerUnit,
                    PaddingBottom = (cell.BottomPadding + p.SpacingAfter) * PointsPerUnit + 2,
                    PaddingLeft = cell.LeftPadding * PointsPerUnit,
                    PaddingRight = cell.RightPadding * PointsPerUnit,
                    BorderWidth = 0.5f
                };
                c.AddElement(MakeParagraph(p));
                if (!cell.BackgroundColor.IsEmpty)
                {
                    c.BackgroundColor = new IT.BaseColor(cell.BackgroundColor.R, cell.BackgroundColor.G, cell.BackgroundColor.B);
                }
                result.AddCell(c);
            }
            return result;
        }

        /// <summary>Draws the footer's paragraphs at the foot of each page and counts the pages.</summary>
        private class FooterEvent : ITP.PdfPageEventHelper
        {
            private readonly SubDocument Footer;
            private readonly int PageCount;

            public int LastPage { get; private set; }

            public FooterEvent(SubDocument footer, int pageCount)
            {
                Footer = footer;
                PageCount = pageCount;
            }

            public override void OnEndPage(ITP.PdfWriter writer, IT.Document document)
            {
                LastPage = writer.PageNumber;
                if (Footer == null)
                {
                    return;
                }
                float y = document.BottomMargin / 2;
                foreach (Paragraph p in Footer.Blocks.OfType<Paragraph>().Reverse())
                {
                    bool center = p.Alignment == ParagraphAlignment.Center;
                    float x = center ? (document.Left + document.Right) / 2 : document.Left;
                    ITP.ColumnText.ShowTextAligned(writer.DirectContent, center ? IT.Element.ALIGN_CENTER : IT.Element.ALIGN_LEFT,
                        MakePhrase(p, writer.PageNumber, PageCount), x, y, 0);
                    y += p.Mark.FontSize * 1.2f;
                }
            }
        }
    }
}
