/*
 * Builds the report as an A4 PDF with iTextSharp. OpenFile does not call the base, so the
 * StreamWriter stays unset, and only Header and ColumnHeaders from SetupSection are shared. Each
 * WriteList with items adds a centered title and a two-column table with shaded header cells, then
 * starts a new page. CloseFile closes the document and launches FileName.
 */
using System.Collections.Generic;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace SmartEdit.Reports
{
    /// <summary>
    /// Report as pdf file
    /// </summary>
    class ReportsPDF:Reports
    {
        private Document Document;
        private Font TitleFont;
        private Font HeaderFont;
        private Font TextFont;

        public override void OpenFile(string fileName)
        {
            // The margins are left 45, right 40, top 40 and bottom 40 points.
            Document = new Document(PageSize.A4, 45, 40, 40, 40);
            // FileMode.Create overwrites any existing file. CloseFile launches FileName from
            // SetFileName, so both names must match for the right file to open.
            PdfWriter.GetInstance(Document, new FileStream(fileName, FileMode.Create));
            Document.Open();
            var bf = BaseFont.CreateFont("Times-Roman", BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
            
            HeaderFont = new Font(bf, 12, Font.NORMAL, BaseColor.Black);
            TextFont = new Font(bf, 10, Font.NORMAL, BaseColor.Black);
            TitleFont = new Font(bf, 18, Font.NORMAL, BaseColor.Black);
        }

        public override void CloseFile()
        {
            // Closing the document finishes the PDF output; there is no base call because File was
            // never opened.
            Document.Close();
            GLS.LaunchAppToOpenFile(FileName);
        }

        public override void SetupSection(string header, string[] columnHeaders)
        {
            base.SetupSection(header, columnHeaders);
        }

        public override void WriteList(List<DataLite> list)
        {
            base.WriteList(list);
            if (list.Count > 0)
            {
                PdfPTable table = new PdfPTable(2);
                table.TotalWidth = 500F;
                table.LockedWidth = true;
                // The relative widths 2:6 split the locked 500-point width into 125 and 375
                // points.
                float[] widths = new float[] { 2F, 6F };
                table.SetWidths(widths);
                table.HorizontalAlignment = 0;
                table.SpacingBefore = 20f;
                table.SpacingAfter = 30f;

                Paragraph paragraph = new Paragraph(Header, TitleFont);
                paragraph.Alignment = Element.ALIGN_CENTER;
                Document.Add(paragraph);

                AddHeaderCell(table, ColumnHeaders[0]);
                AddHeaderCell(table, ColumnHeaders[1]);
                
                foreach (var data in list)
                {
                    AddContentCell(table, data.Value1);
                    AddContentCell(table, data.Value2);
                }
                
                Document.Add(table);
                // Every non-empty section ends with a page break, so the next title starts on a
                // fresh page.
                Document.NewPage();
            }
        }

        private void AddContentCell(PdfPTable table, string text)
        {
            PdfPCell cell = new PdfPCell(new Phrase(text, TextFont));
            cell.Padding = 5;
            cell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
            cell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            table.AddCell(cell);
        }

        private void AddHeaderCell(PdfPTable table, string text)
        {
            var cell = new PdfPCell(new Phrase(text, HeaderFont));
            cell.Padding = 5;
            cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            cell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            cell.BackgroundColor = new BaseColor(192,192,192);
            table.AddCell(cell);
        }
    }
}
