// Stand-in for DevExpress RichEditDocumentServer.SaveDocument(..., DocumentFormat.OpenXml): writes the
// document model as a .docx through the Open XML SDK (paragraphs with bold/italic/size runs, tables,
// page breaks, the picture, and the footer with PAGE and NUMPAGES fields). Lengths: twips = units * 4.8.
using System;
using System.Linq;
using DevExpress.XtraRichEdit.API.Native;
using global::DocumentFormat.OpenXml;
using global::DocumentFormat.OpenXml.Packaging;
using W = global::DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.Export
{
    internal static class DocxExport
    {
        public static void Save(Document document, string fileName)
        {
            using (WordprocessingDocument package = WordprocessingDocument.Create(fileName, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = package.AddMainDocumentPart();
                W.Body body = new W.Body();
                main.Document = new W.Document(body);
                AppendBlocks(document, body, main);

                // Only the default footer is written in this stub, and no header; DevExpress also
                // exports the headers and first-page or odd/even footers of each section.
                W.SectionProperties section = new W.SectionProperties();
                SubDocument footer = ExportText.Footer(document);
                if (footer != null)
                {
                    FooterPart footerPart = main.AddNewPart<FooterPart>();
                    footerPart.Footer = new W.Footer();
                    AppendBlocks(footer, footerPart.Footer, main);
                    section.Append(new W.FooterReference { Type = W.HeaderFooterValues.Default, Id = main.GetIdOfPart(footerPart) });
                }
                section.Append(new W.PageSize { Width = Twips(PageSetup.Width), Height = Twips(PageSetup.Height) });
                // The header and footer distances are fixed at 567 twips here for every document,
                // whereas DevExpress takes them from each section's header and footer offsets.
                section.Append(new W.PageMargin
                {
                    Top = (int)Twips(PageSetup.Margin),
                    Bottom = (int)Twips(PageSetup.Margin),
                    Left = Twips(PageSetup.Margin),
                    Right = Twips(PageSetup.Margin),
                    Header = 567U,
                    Footer = 567U,
                    Gutter = 0U
                });
                body.Append(section);
            }
        }

        private static uint Twips(float units)
        {
            return (uint)Math.Round(units * 4.8f);
        }

        private static void AppendBlocks(SubDocument document, OpenXmlCompositeElement parent, MainDocumentPart main)
        {
            foreach (object block in document.Blocks)
            {
                if (block is Table table)
                {
                    parent.Append(MakeTable(table, main));
                }
                else
                {
                    parent.Append(MakeParagraph((Paragraph)block, main));
                }
            }
            // Word wants a paragraph after a table and in every footer.
            if (!(parent.LastChild is W.Paragraph))
            {
                parent.Append(new W.Paragraph());
            }
        }

        private static W.Paragraph MakeParagraph(Paragraph p, MainDocumentPart main)
        {
            // A picture is centred above the paragraph's text, MarginTop below the paragraph's top.
            float before = p.SpacingBefore + (p.Picture != null ? p.Picture.MarginTop : 0);
            bool center = p.Alignment == ParagraphAlignment.Center || p.Picture != null;
            W.ParagraphProperties properties = new W.ParagraphProperties(
                new W.SpacingBetweenLines { Before = Twips(before).ToString(), After = Twips(p.SpacingAfter).ToString() });
            if (p.ContextualSpacing)
            {
                properties.Append(new W.ContextualSpacing());
            }
            properties.Append(new W.Justification { Val = center ? W.JustificationValues.Center : W.JustificationValues.Left });
            properties.Append(new W.ParagraphMarkRunProperties(RunProperties(p.Mark).ChildElements.Select(e => e.CloneNode(true))));
            W.Paragraph paragraph = new W.Paragraph(properties);

            if (p.Picture != null)
            {
                paragraph.Append(new W.Run(Picture(p.Picture, main)));
                if (p.Length > 0)
                {
                    paragraph.Append(new W.Run(new W.Break()));
                }
            }
            foreach (TextRun run in p.Runs)
            {
                if (run.FieldCode != null)
                {
                    W.SimpleField field = new W.SimpleField { Instruction = " " + run.FieldCode + " " };
                    field.Append(new W.Run(RunProperties(run), new W.Text(run.Text)));
                    paragraph.Append(field);
                    continue;
                }
                W.Run r = new W.Run(RunProperties(run));
                foreach (string piece in ExportText.Pieces(run.Text))
                {
                    if (piece == "\f")
                    {
                        r.Append(new W.Break { Type = W.BreakValues.Page });
                    }
                    else if (piece == "\v")
                    {
                        r.Append(new W.Break());
                    }
                    else if (piece == "\t")
                    {
                        r.Append(new W.TabChar());
                    }
                    else
                    {
                        r.Append(new W.Text(piece) { Space = SpaceProcessingModeValues.Preserve });
                    }
                }
                paragraph.Append(r);
            }
            return paragraph;
        }

        private static W.RunProperties RunProperties(TextRun run)
        {
            // Every run is written in Arial in this stub, whatever font the run has; DevExpress
            // writes each run's own font name.
            W.RunProperties properties = new W.RunProperties(new W.RunFonts { Ascii = "Arial", HighAnsi = "Arial", ComplexScript = "Arial" });
            if (run.Bold)
            {
                properties.Append(new W.Bold());
            }
            if (run.Italic)
            {
                properties.Append(new W.Italic());
            }
            properties.Append(new W.FontSize { Val = ((int)Math.Round(run.FontSize * 2)).ToString() });
            return properties;
        }

        private static W.Table MakeTable(Table table, MainDocumentPart main)
        {
            // Every table gets single borders four eighths of a point wide on all sides and inside
            // lines here; DevExpress exports each table's own border settings.
            W.TableBorders borders = new W.TableBorders(
                new W.TopBorder { Val = W.BorderValues.Single, Size = 4U },
                new W.LeftBorder { Val = W.BorderValues.Single, Size = 4U },
                new W.BottomBorder { Val = W.BorderValues.Single, Size = 4U },
                new W.RightBorder { Val = W.BorderValues.Single, Size = 4U },
                new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4U },
                new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4U });
            W.Table result = new W.Table(new W.TableProperties(
                new W.TableWidth { Width = Twips(table.PreferredWidth).ToString(), Type = W.TableWidthUnitValues.Dxa },
                borders,
                new W.TableLayout { Type = W.TableLayoutValues.Autofit }));

            float[] widths = table.ColumnWidths();
            result.Append(new W.TableGrid(widths.Select(w => new W.GridColumn { Width = Twips(w).ToString() })));

            foreach (TableRow row in table.RowList)
            {
                W.TableRow r = new W.TableRow();
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    TableCell cell = row.Cells[i];
                    W.TableCellProperties properties = new W.TableCellProperties(
                        new W.TableCellWidth { Width = Twips(widths[i]).ToString(), Type = W.TableWidthUnitValues.Dxa });
                    string fill = ExportText.Hex(cell.BackgroundColor);
                    if (fill != null)
                    {
                        properties.Append(new W.Shading { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = fill });
                    }
                    properties.Append(new W.TableCellMargin(
                        new W.TopMargin { Width = Twips(cell.TopPadding).ToString(), Type = W.TableWidthUnitValues.Dxa },
                        new W.LeftMargin { Width = Twips(cell.LeftPadding).ToString(), Type = W.TableWidthUnitValues.Dxa },
                        new W.BottomMargin { Width = Twips(cell.BottomPadding).ToString(), Type = W.TableWidthUnitValues.Dxa },
                        new W.RightMargin { Width = Twips(cell.RightPadding).ToString(), Type = W.TableWidthUnitValues.Dxa }));
                    r.Append(new W.TableCell(properties, MakeParagraph(cell.Paragraph, main)));
                }
                result.Append(r);
            }
            return result;
        }

        /// <summary>The picture as an inline drawing (EMU = units * 3048).</summary>
        private static W.Drawing Picture(Shape shape, MainDocumentPart main)
        {
            ImagePart part = main.AddImagePart(ImagePartType.Png);
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(shape.Png))
            {
                part.FeedData(ms);
            }
            long cx = (long)(shape.Size.Width * 3048);
            long cy = (long)(shape.Size.Height * 3048);
            string xml =
                "<w:drawing xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\">" +
                "<wp:inline xmlns:wp=\"http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing\">" +
                $"<wp:extent cx=\"{cx}\" cy=\"{cy}\"/><wp:docPr id=\"1\" name=\"Picture 1\"/>" +
                "<a:graphic xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\">" +
                "<a:graphicData uri=\"http://schemas.openxmlformats.org/drawingml/2006/picture\">" +
                "<pic:pic xmlns:pic=\"http://schemas.openxmlformats.org/drawingml/2006/picture\">" +
                "<pic:nvPicPr><pic:cNvPr id=\"0\" name=\"picture.png\"/><pic:cNvPicPr/></pic:nvPicPr>" +
                "<pic:blipFill><a:blip xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" " +
                $"r:embed=\"{main.GetIdOfPart(part)}\"/><a:stretch><a:fillRect/></a:stretch></pic:blipFill>" +
                $"<pic:spPr><a:xfrm><a:off x=\"0\" y=\"0\"/><a:ext cx=\"{cx}\" cy=\"{cy}\"/></a:xfrm>" +
                "<a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></pic:spPr></pic:pic></a:graphicData></a:graphic>" +
                "</wp:inline></w:drawing>";
            return new W.Drawing(xml);
        }
    }
}
