// Part of the stand-in for DevExpress printing (PrintableComponentLink's preview): lays the document model
// out on A4 pages with System.Drawing (word-wrapped runs, tables with shaded cells, page breaks, the
// picture, the footer with its page fields) and draws a page into a bitmap when it is asked for.
// Coordinates are document units (1/300 inch), scaled to the bitmap's resolution when drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit.Export
{
    internal class PagePainter : IDisposable
    {
        private class Piece
        {
            public string Text;
            public Font Font;
            public float X;
        }

        private class Line
        {
            public readonly List<Piece> Pieces = new List<Piece>();
            public float Width;
            public float Height;
            public float Ascent;
        }

        private readonly Dictionary<string, Font> Fonts = new Dictionary<string, Font>();
        private readonly StringFormat Format;
        private readonly Bitmap MeasureBitmap = new Bitmap(1, 1);
        private readonly Graphics Measure;
        private readonly List<List<Action<Graphics>>> Pages = new List<List<Action<Graphics>>>();
        private float Y;

        private const float Top = PageSetup.Margin;
        private const float Bottom = PageSetup.Height - PageSetup.Margin;

        private readonly SubDocument Footer;

        /// <summary>Lays the document out on pages.</summary>
        public PagePainter(Document document)
        {
            Format = (StringFormat)StringFormat.GenericTypographic.Clone();
            Format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
            Measure = Graphics.FromImage(MeasureBitmap);
            Measure.PageUnit = GraphicsUnit.Pixel;
            Footer = ExportText.Footer(document);
            NewPage();
            foreach (object block in document.Blocks)
            {
                if (block is Table table)
                {
                    LayTable(table);
                }
                else
                {
                    LayParagraph((Paragraph)block);
                }
            }
        }

        public int PageCount => Pages.Count;

        public void Dispose()
        {
            foreach (Font font in Fonts.Values)
            {
                font.Dispose();
            }
            Format.Dispose();
            Measure.Dispose();
            MeasureBitmap.Dispose();
        }

        /// <summary>The page (from 0) drawn at dpi dots per inch.</summary>
        public Bitmap Draw(int index, float dpi)
        {
            float scale = dpi / 300f;
            Bitmap bitmap = new Bitmap((int)(PageSetup.Width * scale), (int)(PageSetup.Height * scale));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                g.ScaleTransform(scale, scale);
                Pages[index].ForEach(draw => draw(g));
                if (Footer != null)
                {
                    DrawFooter(g, Footer, index + 1, Pages.Count);
                }
            }
            return bitmap;
        }

        private void NewPage()
        {
            Pages.Add(new List<Action<Graphics>>());
            Y = Top;
        }

        private void Add(Action<Graphics> draw)
        {
            Pages[Pages.Count - 1].Add(draw);
        }

        private Font GetFont(TextRun run)
        {
            string key = run.FontSize + (run.Bold ? "b" : "") + (run.Italic ? "i" : "");
            if (!Fonts.TryGetValue(key, out Font font))
            {
                FontStyle style = (run.Bold ? FontStyle.Bold : FontStyle.Regular) | (run.Italic ? FontStyle.Italic : FontStyle.Regular);
                font = new Font(FontFamily.GenericSansSerif, run.FontSize * 300f / 72f, style, GraphicsUnit.Pixel);
                Fonts.Add(key, font);
            }
            return font;
        }

        private static float Ascent(Font font)
        {
            return font.Size * font.FontFamily.GetCellAscent(font.Style) / font.FontFamily.GetEmHeight(font.Style);
        }

        /// <summary>Word-wraps the paragraph's runs into lines no wider than width.</summary>
        private List<Line> Wrap(Paragraph p, float width, int page, int pageCount)
        {
            List<Line> lines = new List<Line> { new Line() };
            Action<Font> grow = font =>
            {
                Line line = lines[lines.Count - 1];
                line.Height = Math.Max(line.Height, font.GetHeight(Measure));
                line.Ascent = Math.Max(line.Ascent, Ascent(font));
            };
            foreach (TextRun run in p.Runs)
            {
                Font font = GetFont(run);
                string text = run.FieldCode != null ? ExportText.FieldText(run, page, pageCount) : run.Text;
                text = text.Replace("\f", "").Replace("\t", "    ");
                foreach (Match m in Regex.Matches(text, "\v|[^\\s\v]+[ \u00a0]*|[ \u00a0]+"))
                {
                    if (m.Value == "\v")
                    {
                        grow(font);
                        lines.Add(new Line());
                        continue;
                    }
                    float w = Measure.MeasureString(m.Value, font, PointF.Empty, Format).Width;
                    float ink = Measure.MeasureString(m.Value.TrimEnd(' ', '\u00a0'), font, PointF.Empty, Format).Width;
                    Line line = lines[lines.Count - 1];
                    if (line.Width + ink > width && line.Pieces.Count > 0)
                    {
                        line = new Line();
                        lines.Add(line);
                    }
                    line.Pieces.Add(new Piece { Text = m.Value, Font = font, X = line.Width });
                    line.Width += w;
                    grow(font);
                }
            }
            foreach (Line line in lines.Where(l => l.Height == 0))
            {
                Font mark = GetFont(p.Mark);
                line.Height = mark.GetHeight(Measure);
                line.Ascent = Ascent(mark);
            }
            return lines;
        }

        private static void DrawLines(Graphics g, List<Line> lines, Paragraph p, float left, float width, float top)
        {
            foreach (Line line in lines)
            {
                // Only Center moves a line here. Every other alignment is drawn from the left
                // edge, whereas DevExpress also sets right-aligned paragraphs against the right
                // edge and spreads justified ones across the width.
                float x = left + (p.Alignment == ParagraphAlignment.Center ? (width - line.Width) / 2 : 0);
                foreach (Piece piece in line.Pieces)
                {
                    g.DrawString(piece.Text, piece.Font, Brushes.Black, x + piece.X, top + line.Ascent - Ascent(piece.Font), StringFormat.GenericTypographic);
                }
                top += line.Height;
            }
        }

        private void LayParagraph(Paragraph p)
        {
            Y += p.SpacingBefore;
            if (p.Picture != null)
            {
                Shape shape = p.Picture;
                if (Y + shape.MarginTop + shape.Size.Height > Bottom && Y > Top)
                {
                    NewPage();
                }
                RectangleF place = new RectangleF((PageSetup.Width - shape.Size.Width) / 2, Y + shape.MarginTop, shape.Size.Width, shape.Size.Height);
                Add(g =>
                {
                    using (MemoryStream ms = new MemoryStream(shape.Png))
                    using (System.Drawing.Image image = System.Drawing.Image.FromStream(ms))
                    {
                        g.DrawImage(image, place);
                    }
                });
                Y = place.Bottom;
            }
            foreach (Line line in Wrap(p, PageSetup.ContentWidth, 0, 0))
            {
                if (Y + line.Height > Bottom && Y > Top)
                {
                    NewPage();
                }
                float top = Y;
                Add(g => DrawLines(g, new List<Line> { line }, p, PageSetup.Margin, PageSetup.ContentWidth, top));
                Y += line.Height;
            }
            Y += p.SpacingAfter;
            if (ExportText.HasPageBreak(p))
            {
                NewPage();
            }
        }

        private void LayTable(Table table)
        {
            float[] widths = table.ColumnWidths();
            foreach (TableRow row in table.RowList)
            {
                List<List<Line>> cellLines = new List<List<Line>>();
                float height = 0;
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    TableCell cell = row.Cells[i];
                    List<Line> lines = Wrap(cell.Paragraph, widths[i] - cell.LeftPadding - cell.RightPadding, 0, 0);
                    cellLines.Add(lines);
                    height = Math.Max(height, cell.TopPadding + cell.Paragraph.SpacingBefore + lines.Sum(l => l.Height) + cell.Paragraph.SpacingAfter + cell.BottomPadding);
                }
                if (Y + height > Bottom && Y > Top)
                {
                    NewPage();
                }
                float top = Y;
                Add(g =>
                {
                    float x = PageSetup.Margin;
                    for (int i = 0; i < row.Cells.Count; i++)
                    {
                        TableCell cell = row.Cells[i];
                        if (!cell.BackgroundColor.IsEmpty)
                        {
                            using (SolidBrush brush = new SolidBrush(cell.BackgroundColor))
                            {
                                g.FillRectangle(brush, x, top, widths[i], height);
                            }
                        }
                        using (Pen pen = new Pen(Color.Black, 2))
                        {
                            g.DrawRectangle(pen, x, top, widths[i], height);
                        }
                        DrawLines(g, cellLines[i], cell.Paragraph, x + cell.LeftPadding, widths[i] - cell.LeftPadding - cell.RightPadding,
                            top + cell.TopPadding + cell.Paragraph.SpacingBefore);
                        x += widths[i];
                    }
                });
                Y += height;
            }
        }

        private void DrawFooter(Graphics g, SubDocument footer, int page, int pageCount)
        {
            List<Paragraph> paragraphs = footer.Blocks.OfType<Paragraph>().ToList();
            List<List<Line>> lines = paragraphs.Select(p => Wrap(p, PageSetup.ContentWidth, page, pageCount)).ToList();
            float top = PageSetup.Height - PageSetup.Margin / 2 - lines.Sum(l => l.Sum(x => x.Height)) / 2;
            for (int i = 0; i < paragraphs.Count; i++)
            {
                DrawLines(g, lines[i], paragraphs[i], PageSetup.Margin, PageSetup.ContentWidth, top);
                top += lines[i].Sum(l => l.Height);
            }
        }
    }
}
