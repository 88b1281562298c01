// Stand-in for DevExpress RichEditDocumentServer.SaveDocument(..., DocumentFormat.OpenDocument): writes
// the document model as a minimal OpenDocument text package: a zip holding "mimetype" (first, stored),
// META-INF/manifest.xml, styles.xml (A4 page, footer with page-number and page-count fields),
// content.xml (paragraphs, bold/italic/size spans, tables with shaded cells, page breaks) and the picture.
// The zip is written here (ZipWriter) because Mono's ZipArchive deflates even "NoCompression" entries,
// and ODF wants the mimetype entry stored.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit.Export
{
    internal class OdtExport
    {
        private const string Namespaces =
            "xmlns:office=\"urn:oasis:names:tc:opendocument:xmlns:office:1.0\" " +
            "xmlns:style=\"urn:oasis:names:tc:opendocument:xmlns:style:1.0\" " +
            "xmlns:text=\"urn:oasis:names:tc:opendocument:xmlns:text:1.0\" " +
            "xmlns:table=\"urn:oasis:names:tc:opendocument:xmlns:table:1.0\" " +
            "xmlns:draw=\"urn:oasis:names:tc:opendocument:xmlns:drawing:1.0\" " +
            "xmlns:fo=\"urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0\" " +
            "xmlns:svg=\"urn:oasis:names:tc:opendocument:xmlns:svg-compatible:1.0\" " +
            "xmlns:xlink=\"http://www.w3.org/1999/xlink\" office:version=\"1.2\"";

        /// <summary>Automatic styles of one XML file: style XML → name.</summary>
        private readonly Dictionary<string, string> Styles = new Dictionary<string, string>();
        private readonly StringBuilder StyleXml = new StringBuilder();
        private readonly string Prefix;
        private readonly List<byte[]> Pictures;

        private OdtExport(string prefix, List<byte[]> pictures)
        {
            Prefix = prefix;
            Pictures = pictures;
        }

        public static void Save(Document document, string fileName)
        {
            List<byte[]> pictures = new List<byte[]>();
            OdtExport content = new OdtExport("C", pictures);
            string body = content.Blocks(document);
            OdtExport styles = new OdtExport("S", pictures);
            SubDocument footer = ExportText.Footer(document);
            // Only the footer goes into the master page in this stub, and no header; DevExpress
            // also exports headers.
            string footerXml = footer != null ? "<style:footer>" + styles.Blocks(footer) + "</style:footer>" : "";
            string m = Inches(PageSetup.Margin);

            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                ZipWriter zip = new ZipWriter(stream);
                zip.Add("mimetype", "application/vnd.oasis.opendocument.text", false);
                zip.Add("META-INF/manifest.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                    "<manifest:manifest xmlns:manifest=\"urn:oasis:names:tc:opendocument:xmlns:manifest:1.0\" manifest:version=\"1.2\">" +
                    "<manifest:file-entry manifest:full-path=\"/\" manifest:version=\"1.2\" manifest:media-type=\"application/vnd.oasis.opendocument.text\"/>" +
                    "<manifest:file-entry manifest:full-path=\"content.xml\" manifest:media-type=\"text/xml\"/>" +
                    "<manifest:file-entry manifest:full-path=\"styles.xml\" manifest:media-type=\"text/xml\"/>" +
                    string.Concat(pictures.Select((p, i) => $"<manifest:file-entry manifest:full-path=\"Pictures/picture{i + 1}.png\" manifest:media-type=\"image/png\"/>")) +
                    "</manifest:manifest>");
                // The default paragraph style is fixed at Arial 11pt, and the spans set no font
                // family, so all text comes out in Arial here; DevExpress exports each run's own
                // font.
                zip.Add("styles.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<office:document-styles " + Namespaces + ">" +
                    "<office:styles><style:default-style style:family=\"paragraph\">" +
                    "<style:text-properties fo:font-family=\"Arial\" fo:font-size=\"11pt\"/></style:default-style></office:styles>" +
                    "<office:automatic-styles>" + styles.StyleXml +
                    $"<style:page-layout style:name=\"pm1\"><style:page-layout-properties fo:page-width=\"{Inches(PageSetup.Width)}\" " +
                    $"fo:page-height=\"{Inches(PageSetup.Height)}\" fo:margin-top=\"{m}\" fo:margin-bottom=\"{m}\" fo:margin-left=\"{m}\" fo:margin-right=\"{m}\"/>" +
                    "<style:footer-style><style:header-footer-properties fo:min-height=\"0in\" fo:margin-top=\"0.1in\"/></style:footer-style>" +
                    "</style:page-layout></office:automatic-styles>" +
                    "<office:master-styles><style:master-page style:name=\"Standard\" style:page-layout-name=\"pm1\">" + footerXml +
                    "</style:master-page></office:master-styles></office:document-styles>");
                zip.Add("content.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<office:document-content " + Namespaces + ">" +
                    "<office:automatic-styles>" + content.StyleXml + "</office:automatic-styles>" +
                    "<office:body><office:text>" + body + "</office:text></office:body></office:document-content>");
                for (int i = 0; i < pictures.Count; i++)
                {
                    zip.Add($"Pictures/picture{i + 1}.png", pictures[i], false);
                }
                zip.Finish();
            }
        }

        private static string Inches(float units)
        {
            return (units / 300f).ToString("0.####", CultureInfo.InvariantCulture) + "in";
        }

        private static string Points(float size)
        {
            return size.ToString("0.##", CultureInfo.InvariantCulture) + "pt";
        }

        private string Style(string family, string properties)
        {
            string key = family + properties;
            if (!Styles.TryGetValue(key, out string name))
            {
                name = Prefix + family.Substring(0, 2) + (Styles.Count + 1);
                Styles.Add(key, name);
                StyleXml.Append($"<style:style style:name=\"{name}\" style:family=\"{family}\">{properties}</style:style>");
            }
            return name;
        }

        private static string TextProperties(TextRun run)
        {
            return $"<style:text-properties fo:font-size=\"{Points(run.FontSize)}\" fo:font-weight=\"{(run.Bold ? "bold" : "normal")}\" fo:font-style=\"{(run.Italic ? "italic" : "normal")}\"/>";
        }

        private string Blocks(SubDocument document)
        {
            StringBuilder xml = new StringBuilder();
            int tableNumber = 0;
            foreach (object block in document.Blocks)
            {
                if (block is Table table)
                {
                    WriteTable(xml, table, ++tableNumber);
                }
                else
                {
                    WriteParagraph(xml, (Paragraph)block);
                }
            }
            return xml.ToString();
        }

        private void WriteParagraph(StringBuilder xml, Paragraph p)
        {
            float before = p.SpacingBefore + (p.Picture != null ? p.Picture.MarginTop : 0);
            bool center = p.Alignment == ParagraphAlignment.Center || p.Picture != null;
            string style = Style("paragraph",
                $"<style:paragraph-properties fo:text-align=\"{(center ? "center" : "start")}\" fo:margin-top=\"{Inches(before)}\" " +
                $"fo:margin-bottom=\"{Inches(p.SpacingAfter)}\"{(ExportText.HasPageBreak(p) ? " fo:break-after=\"page\"" : "")}/>" + TextProperties(p.Mark));
            xml.Append($"<text:p text:style-name=\"{style}\">");
            if (p.Picture != null)
            {
                Pictures.Add(p.Picture.Png);
                xml.Append($"<draw:frame draw:name=\"Picture{Pictures.Count}\" text:anchor-type=\"as-char\" svg:width=\"{Inches(p.Picture.Size.Width)}\" " +
                    $"svg:height=\"{Inches(p.Picture.Size.Height)}\"><draw:image xlink:href=\"Pictures/picture{Pictures.Count}.png\" " +
                    "xlink:type=\"simple\" xlink:show=\"embed\" xlink:actuate=\"onLoad\"/></draw:frame>");
                if (p.Length > 0)
                {
                    xml.Append("<text:line-break/>");
                }
            }
            foreach (TextRun run in p.Runs)
            {
                xml.Append($"<text:span text:style-name=\"{Style("text", TextProperties(run))}\">");
                if (run.FieldCode == "PAGE")
                {
                    xml.Append($"<text:page-number text:select-page=\"current\">{Escape(run.Text)}</text:page-number>");
                }
                else if (run.FieldCode == "NUMPAGES")
                {
                    xml.Append($"<text:page-count>{Escape(run.Text)}</text:page-count>");
                }
                else
                {
                    foreach (string piece in ExportText.Pieces(run.Text))
                    {
                        xml.Append(piece == "\f" ? "" : piece == "\v" ? "<text:line-break/>" : piece == "\t" ? "<text:tab/>" : Escape(piece));
                    }
                }
                xml.Append("</text:span>");
            }
            xml.Append("</text:p>");
        }

        private void WriteTable(StringBuilder xml, Table table, int number)
        {
            string name = Prefix + "Table" + number;
            string style = Style("table", $"<style:table-properties style:width=\"{Inches(table.PreferredWidth)}\" table:align=\"left\"/>");
            xml.Append($"<table:table table:name=\"{name}\" table:style-name=\"{style}\">");
            foreach (float width in table.ColumnWidths())
            {
                string column = Style("table-column", $"<style:table-column-properties style:column-width=\"{Inches(width)}\"/>");
                xml.Append($"<table:table-column table:style-name=\"{column}\"/>");
            }
            foreach (TableRow row in table.RowList)
            {
                xml.Append("<table:table-row>");
                foreach (TableCell cell in row.Cells)
                {
                    string back = ExportText.Hex(cell.BackgroundColor);
                    // Every cell gets a fixed 0.5pt solid black border in this stub; DevExpress
                    // exports each table's own border settings.
                    string cellStyle = Style("table-cell",
                        $"<style:table-cell-properties fo:background-color=\"{(back != null ? "#" + back : "transparent")}\" " +
                        $"fo:padding-top=\"{Inches(cell.TopPadding)}\" fo:padding-bottom=\"{Inches(cell.BottomPadding)}\" " +
                        $"fo:padding-left=\"{Inches(cell.LeftPadding)}\" fo:padding-right=\"{Inches(cell.RightPadding)}\" fo:border=\"0.5pt solid #000000\"/>");
                    xml.Append($"<table:table-cell table:style-name=\"{cellStyle}\" office:value-type=\"string\">");
                    WriteParagraph(xml, cell.Paragraph);
                    xml.Append("</table:table-cell>");
                }
                xml.Append("</table:table-row>");
            }
            xml.Append("</table:table>");
        }

        /// <summary>XML-escapes text; a space after a space becomes text:s, which ODF keeps.</summary>
        private static string Escape(string text)
        {
            StringBuilder result = new StringBuilder();
            char previous = '\0';
            foreach (char c in text)
            {
                if (c == ' ' && previous == ' ')
                {
                    result.Append("<text:s/>");
                }
                else if (c == '&')
                {
                    result.Append("&amp;");
                }
                else if (c == '<')
                {
                    result.Append("&lt;");
                }
                else if (c == '>')
                {
                    result.Append("&gt;");
                }
                else
                {
                    result.Append(c);
                }
                previous = c;
            }
            return result.ToString();
        }
    }

    /// <summary>Writes a zip file: each entry stored or deflated, then the central directory.</summary>
    internal class ZipWriter
    {
        private static readonly uint[] CrcTable = Enumerable.Range(0, 256).Select(n =>
        {
            uint c = (uint)n;
            for (int k = 0; k < 8; k++)
            {
                c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
            }
            return c;
        }).ToArray();

        private readonly Stream Output;
        private readonly MemoryStream Directory = new MemoryStream();
        private int Count;

        public ZipWriter(Stream output)
        {
            Output = output;
        }

        public void Add(string name, string text, bool compress = true)
        {
            Add(name, new UTF8Encoding(false).GetBytes(text), compress);
        }

        public void Add(string name, byte[] data, bool compress)
        {
            byte[] stored = data;
            if (compress)
            {
                using (MemoryStream packed = new MemoryStream())
                {
                    using (DeflateStream deflate = new DeflateStream(packed, CompressionMode.Compress, true))
                    {
                        deflate.Write(data, 0, data.Length);
                    }
                    stored = packed.ToArray();
                }
            }
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc = CrcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            crc ^= 0xFFFFFFFF;

            DateTime now = DateTime.Now;
            ushort time = (ushort)((now.Hour << 11) | (now.Minute << 5) | (now.Second / 2));
            ushort date = (ushort)(((now.Year - 1980) << 9) | (now.Month << 5) | now.Day);
            byte[] nameBytes = Encoding.UTF8.GetBytes(name);
            uint offset = (uint)Output.Position;
            // Shared by the local header (from "version needed") and the directory entry.
            Action<BinaryWriter> common = w =>
            {
                w.Write((ushort)20);
                w.Write((ushort)0x0800);
                w.Write((ushort)(compress ? 8 : 0));
                w.Write(time);
                w.Write(date);
                w.Write(crc);
                w.Write((uint)stored.Length);
                w.Write((uint)data.Length);
                w.Write((ushort)nameBytes.Length);
                w.Write((ushort)0);
            };

            BinaryWriter local = new BinaryWriter(Output);
            local.Write(0x04034b50U);
            common(local);
            local.Write(nameBytes);
            local.Write(stored);
            local.Flush();

            BinaryWriter central = new BinaryWriter(Directory);
            central.Write(0x02014b50U);
            central.Write((ushort)20);
            common(central);
            central.Write(new byte[6]); // comment length, disk, internal attributes
            central.Write(0U);          // external attributes
            central.Write(offset);
            central.Write(nameBytes);
            Count++;
        }

        public void Finish()
        {
            uint start = (uint)Output.Position;
            Directory.WriteTo(Output);
            BinaryWriter end = new BinaryWriter(Output);
            end.Write(0x06054b50U);
            end.Write(0U);
            end.Write((ushort)Count);
            end.Write((ushort)Count);
            end.Write((uint)Directory.Length);
            end.Write(start);
            end.Write((ushort)0);
            end.Flush();
        }
    }
}
