// Stand-in for DevExpress RichEditDocumentServer: holds one document (see DocumentModel.cs) and saves it
// as .docx (DocumentFormat.OpenXml), .rtf (written by hand), .doc (the same RTF, which Word and
// LibreOffice open), .odt (a minimal OpenDocument package), or exports it to PDF (iTextSharp).
using System;
using System.IO;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export;

namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentServer
    {
        public Document Document { get; } = new Document();

        /// <summary>The print preview draws the pages in a window; nothing goes to a printer.</summary>
        public bool IsPrintingAvailable => true;

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            switch (format)
            {
                case DocumentFormat.OpenXml:
                    DocxExport.Save(Document, fileName);
                    break;
                case DocumentFormat.Rtf:
                case DocumentFormat.Doc:
                    File.WriteAllText(fileName, RtfExport.Write(Document), Encoding.ASCII);
                    break;
                case DocumentFormat.OpenDocument:
                    OdtExport.Save(Document, fileName);
                    break;
                default:
                    throw new NotSupportedException("Saving as " + format + " is not supported.");
            }
        }

        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            PdfExport.Write(Document, stream, options);
        }
    }
}
