using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml.Packaging;
using iTextSharp.text.pdf;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace SmartEdit.Tests
{
    /// <summary>Reads written reports back: a .docx through Open XML, the other formats as text.</summary>
    public static class ReportDocuments
    {
        /// <summary>The .docx body's paragraphs outside its tables.</summary>
        public static List<string> Paragraphs(string file)
        {
            using (var doc = WordprocessingDocument.Open(file, false))
            {
                return doc.MainDocumentPart.Document.Body.Elements<W.Paragraph>().Select(p => p.InnerText).ToList();
            }
        }

        /// <summary>The .docx tables' rows, each as its cells' text.</summary>
        public static List<string[]> Rows(string file)
        {
            using (var doc = WordprocessingDocument.Open(file, false))
            {
                return doc.MainDocumentPart.Document.Body.Descendants<W.TableRow>()
                    .Select(r => r.Elements<W.TableCell>().Select(c => c.InnerText).ToArray()).ToList();
            }
        }

        public static bool HasPicture(string file)
        {
            using (var doc = WordprocessingDocument.Open(file, false))
            {
                return doc.MainDocumentPart.ImageParts.Any();
            }
        }

        /// <summary>The strings a PDF's pages show, in order, one line a page.</summary>
        public static string PdfText(string file)
        {
            var reader = new PdfReader(file);
            var text = new StringBuilder();
            for (int page = 1; page <= reader.NumberOfPages; page++)
            {
                string content = Encoding.GetEncoding(1252).GetString(reader.GetPageContent(page));
                foreach (Match m in Regex.Matches(content, @"\(((?:\\.|[^\\)])*)\)"))
                {
                    text.Append(Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1")).Append(' ');
                }
                text.Append('\n');
            }
            reader.Close();
            return text.ToString();
        }

        /// <summary>The text of an OpenDocument file's content.</summary>
        public static string OdtText(string file)
        {
            using (var zip = ZipFile.OpenRead(file))
            using (var reader = new StreamReader(zip.GetEntry("content.xml").Open()))
            {
                return WebUtility.HtmlDecode(Regex.Replace(reader.ReadToEnd(), "<[^>]+>", " "));
            }
        }
    }
}
