// Stand-in for the DevExpress rich-edit document API (DevExpress.XtraRichEdit.API.Native) and for
// DevExpress.Office.Utils.Units: a small in-memory document that holds what the report writer puts
// into it. The body is a list of blocks (paragraphs and tables); a paragraph is a list of runs of
// text with bold, italic and size; a table is rows of cells holding one paragraph each; the first
// section has a footer that may hold PAGE and NUMPAGES fields; a paragraph may carry one picture.
// "\f" in the text is a page break and "\v" a line break. Lengths are document units (1/300 inch),
// font sizes are points. Only the members the report writer calls are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace DevExpress.Office.Utils
{
    public static class Units
    {
        /// <summary>Document units are 1/300 inch.</summary>
        public static float CentimetersToDocumentsF(float value)
        {
            return value * 300f / 2.54f;
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment { Left, Center }

    public enum ParagraphFirstLineIndent { None }

    public enum TableLayoutType { Autofit }

    /// <summary>Auto (not set) shares the table width equally; Fixed uses the cell's PreferredWidth.</summary>
    public enum WidthType { Auto, Fixed }

    public enum ShapeHorizontalAlignment { Center }

    public enum ShapeRelativeHorizontalPosition { Page }

    public enum ShapeRelativeVerticalPosition { Paragraph }

    /// <summary>A run of text with one character format. A field run has a FieldCode (PAGE or
    /// NUMPAGES) and its Text is the field's code until Update, then its shown result.</summary>
    internal class TextRun
    {
        public string Text = "";
        public bool Bold;
        public bool Italic;
        public float FontSize = 11;
        public string FieldCode;

        public TextRun WithText(string text)
        {
            return new TextRun { Text = text, Bold = Bold, Italic = Italic, FontSize = FontSize };
        }
    }

    /// <summary>The page the document is laid out on: A4 with 2 cm margins, in document units.</summary>
    internal static class PageSetup
    {
        public const float Width = 2480;
        public const float Height = 3508;
        public const float Margin = 236;
        public const float ContentWidth = Width - 2 * Margin;
    }

    public class DocumentPosition
    {
        internal Paragraph Paragraph { get; }
        internal int Offset { get; }

        internal DocumentPosition(Paragraph paragraph, int offset)
        {
            Paragraph = paragraph;
            Offset = offset;
        }
    }

    public class DocumentRange
    {
        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }

        internal DocumentRange(Paragraph first, int start, Paragraph last, int end)
        {
            Start = new DocumentPosition(first, start);
            End = new DocumentPosition(last, end);
        }
    }

    public class CharacterProperties
    {
        internal DocumentRange Range { get; }

        public bool? Bold { get; set; }
        public bool? Italic { get; set; }
        public float? FontSize { get; set; }

        internal CharacterProperties(DocumentRange range)
        {
            Range = range;
        }

        internal void ApplyTo(TextRun run)
        {
            run.Bold = Bold ?? run.Bold;
            run.Italic = Italic ?? run.Italic;
            run.FontSize = FontSize ?? run.FontSize;
        }
    }

    /// <summary>Paragraph formatting over a range; a value set here applies at once.</summary>
    public class ParagraphProperties
    {
        private readonly IList<Paragraph> Paragraphs;

        internal ParagraphProperties(IList<Paragraph> paragraphs)
        {
            Paragraphs = paragraphs;
        }

        public ParagraphAlignment? Alignment
        {
            get { return Paragraphs.Count > 0 ? Paragraphs[0].Alignment : (ParagraphAlignment?)null; }
            set
            {
                foreach (Paragraph p in Paragraphs)
                {
                    p.Alignment = value ?? p.Alignment;
                }
            }
        }
    }

    public class Paragraph
    {
        internal readonly List<TextRun> Runs = new List<TextRun>();

        /// <summary>The format of the paragraph mark: text typed into an empty paragraph takes it.</summary>
        internal readonly TextRun Mark = new TextRun();

        internal Shape Picture { get; set; }

        /// <summary>A new paragraph goes on in the format of the one it follows (if any), as pressing
        /// Enter does: paragraph format and the mark's character format.</summary>
        internal Paragraph(Paragraph previous)
        {
            if (previous != null)
            {
                Alignment = previous.Alignment;
                SpacingBefore = previous.SpacingBefore;
                SpacingAfter = previous.SpacingAfter;
                ContextualSpacing = previous.ContextualSpacing;
                FirstLineIndentType = previous.FirstLineIndentType;
                Mark = previous.Mark.WithText("");
            }
        }

        public ParagraphAlignment Alignment { get; set; }
        public float SpacingBefore { get; set; }
        public float SpacingAfter { get; set; }
        public bool ContextualSpacing { get; set; }
        public ParagraphFirstLineIndent FirstLineIndentType { get; set; }

        /// <summary>The paragraph's text, without the paragraph mark.</summary>
        public DocumentRange Range => new DocumentRange(this, 0, this, Length);

        internal int Length => Runs.Sum(r => r.Text.Length);

        internal string Text => string.Concat(Runs.Select(r => r.Text));

        /// <summary>Makes a run start at offset and returns that run's index.</summary>
        internal int SplitAt(int offset)
        {
            int pos = 0;
            for (int i = 0; i < Runs.Count; i++)
            {
                TextRun run = Runs[i];
                if (offset == pos && run.Text.Length > 0)
                {
                    return i;
                }
                if (offset < pos + run.Text.Length && run.FieldCode == null)
                {
                    int cut = offset - pos;
                    Runs.Insert(i + 1, run.WithText(run.Text.Substring(cut)));
                    run.Text = run.Text.Substring(0, cut);
                    return i + 1;
                }
                pos += run.Text.Length;
            }
            return Runs.Count;
        }

        /// <summary>The format that text inserted at offset takes: that of the character before it,
        /// else the one after it, else the paragraph mark's.</summary>
        internal TextRun FormatAt(int offset)
        {
            int pos = 0;
            TextRun after = null;
            foreach (TextRun run in Runs.Where(r => r.Text.Length > 0))
            {
                if (offset > pos && offset <= pos + run.Text.Length)
                {
                    return run;
                }
                if (after == null && offset == pos)
                {
                    after = run;
                }
                pos += run.Text.Length;
            }
            return after ?? Mark;
        }

        internal DocumentRange Insert(int offset, List<TextRun> runs)
        {
            int index = SplitAt(offset);
            runs.RemoveAll(r => r.Text.Length == 0);
            Runs.InsertRange(index, runs);
            return new DocumentRange(this, offset, this, offset + runs.Sum(r => r.Text.Length));
        }
    }

    public class ParagraphCollection
    {
        private readonly SubDocument Owner;

        internal ParagraphCollection(SubDocument owner)
        {
            Owner = owner;
        }

        /// <summary>Adds an empty paragraph at the end of the document, in the last paragraph's format.</summary>
        public Paragraph Append()
        {
            Paragraph p = new Paragraph(Owner.Blocks.LastOrDefault() as Paragraph);
            Owner.Blocks.Add(p);
            return p;
        }

        /// <summary>The paragraphs from the range's start to its end, table cells included, in
        /// document order.</summary>
        public IList<Paragraph> Get(DocumentRange range)
        {
            List<Paragraph> all = Owner.AllParagraphs().ToList();
            int first = all.IndexOf(range.Start.Paragraph);
            int last = all.IndexOf(range.End.Paragraph);
            if (first < 0 || last < first)
            {
                return new List<Paragraph>();
            }
            return all.GetRange(first, last - first + 1);
        }
    }

    public class Field
    {
        internal TextRun Run { get; }

        internal Field(TextRun run)
        {
            Run = run;
        }
    }

    public class FieldCollection
    {
        private readonly List<Field> Fields = new List<Field>();

        /// <summary>Turns the range's text (e.g. "Page", "NumPages") into a field with that code.</summary>
        public Field Create(DocumentRange range)
        {
            Paragraph p = range.Start.Paragraph;
            int from = p.SplitAt(range.Start.Offset);
            int to = p.SplitAt(range.End.Offset);
            List<TextRun> covered = p.Runs.GetRange(from, to - from);
            string code = string.Concat(covered.Select(r => r.Text));
            TextRun field = (covered.FirstOrDefault() ?? p.FormatAt(range.Start.Offset)).WithText(code);
            field.FieldCode = code.Trim().ToUpperInvariant();
            p.Runs.RemoveRange(from, to - from);
            p.Runs.Insert(from, field);
            Field f = new Field(field);
            Fields.Add(f);
            return f;
        }

        /// <summary>Sets each field's shown result. Page numbers are known only when the pages are
        /// laid out: every writer puts a real page field in its place.</summary>
        public void Update()
        {
            foreach (Field f in Fields)
            {
                f.Run.Text = "1";
            }
        }
    }

    /// <summary>A body of text: the main document or a footer.</summary>
    public class SubDocument
    {
        /// <summary>Paragraphs and tables, in order.</summary>
        internal readonly List<object> Blocks = new List<object>();

        public ParagraphCollection Paragraphs { get; }
        public TableCollection Tables { get; }
        public FieldCollection Fields { get; } = new FieldCollection();

        internal SubDocument()
        {
            Paragraphs = new ParagraphCollection(this);
            Tables = new TableCollection(this);
        }

        internal IEnumerable<Paragraph> AllParagraphs()
        {
            foreach (object block in Blocks)
            {
                if (block is Table table)
                {
                    foreach (TableCell cell in table.RowList.SelectMany(r => r.Cells))
                    {
                        yield return cell.Paragraph;
                    }
                }
                else
                {
                    yield return (Paragraph)block;
                }
            }
        }

        /// <summary>Line breaks in the text become line breaks ("\v") inside the paragraph.</summary>
        public void InsertText(DocumentPosition pos, string text)
        {
            text = (text ?? "").Replace("\r\n", "\v").Replace('\r', '\v').Replace('\n', '\v');
            pos.Paragraph.Insert(pos.Offset, new List<TextRun> { pos.Paragraph.FormatAt(pos.Offset).WithText(text) });
        }

        public DocumentRange InsertSingleLineText(DocumentPosition pos, string text)
        {
            text = (text ?? "").Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ').Replace('\v', ' ').Replace('\f', ' ');
            return pos.Paragraph.Insert(pos.Offset, new List<TextRun> { pos.Paragraph.FormatAt(pos.Offset).WithText(text) });
        }

        /// <summary>The RTF is reduced to its text with its bold and italic runs; paragraph ends in it
        /// become line breaks.</summary>
        public DocumentRange InsertRtfText(DocumentPosition pos, string rtfText)
        {
            return pos.Paragraph.Insert(pos.Offset, RtfReader.Read(rtfText, pos.Paragraph.FormatAt(pos.Offset)));
        }

        /// <summary>Appends the text to the last paragraph, as a run of its own.</summary>
        public DocumentRange AppendText(string text)
        {
            Paragraph last = Blocks.LastOrDefault() as Paragraph;
            if (last == null)
            {
                last = Paragraphs.Append();
            }
            return last.Insert(last.Length, new List<TextRun> { last.FormatAt(last.Length).WithText(text ?? "") });
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range)
        {
            return new CharacterProperties(range);
        }

        /// <summary>Applies the values set on cp to the characters of its range; a range that reaches a
        /// paragraph's end also formats its mark, so an empty paragraph keeps the format.</summary>
        public void EndUpdateCharacters(CharacterProperties cp)
        {
            DocumentRange range = cp.Range;
            foreach (Paragraph p in Paragraphs.Get(range))
            {
                int from = p == range.Start.Paragraph ? range.Start.Offset : 0;
                int to = p == range.End.Paragraph ? range.End.Offset : p.Length;
                int first = p.SplitAt(from);
                int last = p.SplitAt(to);
                foreach (TextRun run in p.Runs.GetRange(first, last - first))
                {
                    cp.ApplyTo(run);
                }
                if (to >= p.Length)
                {
                    cp.ApplyTo(p.Mark);
                }
            }
        }

        public ParagraphProperties BeginUpdateParagraphs(DocumentRange range)
        {
            return new ParagraphProperties(Paragraphs.Get(range));
        }

        /// <summary>The values were applied to the paragraphs as they were set.</summary>
        public void EndUpdateParagraphs(ParagraphProperties pp)
        {
        }
    }

    public class Document : SubDocument
    {
        public SectionCollection Sections { get; } = new SectionCollection();
        public ShapeCollection Shapes { get; } = new ShapeCollection();

        internal Document()
        {
        }
    }

    public class Section
    {
        internal SubDocument Footer { get; private set; }

        public SubDocument BeginUpdateFooter()
        {
            if (Footer == null)
            {
                Footer = new SubDocument();
            }
            return Footer;
        }

        public void EndUpdateFooter(SubDocument document)
        {
        }
    }

    /// <summary>A document here has one section.</summary>
    public class SectionCollection
    {
        private readonly List<Section> Sections = new List<Section> { new Section() };

        public Section this[int index]
        {
            get { return Sections[index]; }
        }
    }

    /// <summary>A picture centred on the page above its paragraph's text.</summary>
    public class Shape
    {
        internal byte[] Png { get; }

        /// <summary>Size in document units at the picture's own resolution, narrowed to the page.</summary>
        internal SizeF Size { get; }

        internal Shape(System.Drawing.Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                Png = ms.ToArray();
            }
            float dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96;
            float dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96;
            float width = image.Width * 300f / dpiX;
            float height = image.Height * 300f / dpiY;
            float scale = Math.Min(1f, PageSetup.ContentWidth / width);
            Size = new SizeF(width * scale, height * scale);
        }

        public ShapeRelativeVerticalPosition RelativeVerticalPosition { get; set; }
        public ShapeRelativeHorizontalPosition RelativeHorizontalPosition { get; set; }
        public ShapeHorizontalAlignment HorizontalAlignment { get; set; }
        public float MarginTop { get; set; }
    }

    public class ShapeCollection
    {
        internal ShapeCollection()
        {
        }

        /// <summary>Anchors the picture to the position's paragraph (one picture a paragraph).</summary>
        public Shape InsertPicture(DocumentPosition pos, System.Drawing.Image image)
        {
            Shape shape = new Shape(image);
            pos.Paragraph.Picture = shape;
            return shape;
        }
    }

    public class TableCollection
    {
        private readonly SubDocument Owner;

        internal TableCollection(SubDocument owner)
        {
            Owner = owner;
        }

        /// <summary>Creates a table of empty cells, in that paragraph's format, just before the position's
        /// paragraph, which must be a paragraph of the body (not a cell).</summary>
        public Table Create(DocumentPosition pos, int rowCount, int columnCount)
        {
            int index = Owner.Blocks.IndexOf(pos.Paragraph);
            if (index < 0)
            {
                throw new NotSupportedException("A table can be created only at a paragraph of the body.");
            }
            Table table = new Table();
            for (int i = 0; i < rowCount; i++)
            {
                table.RowList.Add(new TableRow(columnCount, pos.Paragraph));
            }
            Owner.Blocks.Insert(index, table);
            return table;
        }
    }

    public class Table
    {
        internal readonly List<TableRow> RowList = new List<TableRow>();

        public TableRowCollection Rows { get; }
        public float PreferredWidth { get; set; } = PageSetup.ContentWidth;
        public TableLayoutType TableLayout { get; set; }

        internal Table()
        {
            Rows = new TableRowCollection(this);
        }

        public TableRow FirstRow => RowList[0];

        public TableCell this[int row, int column]
        {
            get { return RowList[row].Cells[column]; }
        }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        /// <summary>The widths of the columns: from the first row's fixed widths, the rest of the table
        /// width shared among the others.</summary>
        internal float[] ColumnWidths()
        {
            List<TableCell> cells = RowList[0].Cells;
            float fixedSum = cells.Where(c => c.PreferredWidthType == WidthType.Fixed).Sum(c => c.PreferredWidth);
            int autoCount = cells.Count(c => c.PreferredWidthType != WidthType.Fixed);
            float share = autoCount > 0 ? Math.Max(0, PreferredWidth - fixedSum) / autoCount : 0;
            return cells.Select(c => c.PreferredWidthType == WidthType.Fixed ? c.PreferredWidth : share).ToArray();
        }
    }

    public class TableRowCollection
    {
        private readonly Table Table;

        internal TableRowCollection(Table table)
        {
            Table = table;
        }

        /// <summary>Adds a row of empty cells at the end, with the column widths and paragraph formats of
        /// the last row.</summary>
        public TableRow Append()
        {
            TableRow last = Table.RowList[Table.RowList.Count - 1];
            TableRow row = new TableRow(0, null);
            foreach (TableCell cell in last.Cells)
            {
                row.Cells.Add(new TableCell(row, cell.Paragraph)
                {
                    PreferredWidthType = cell.PreferredWidthType,
                    PreferredWidth = cell.PreferredWidth
                });
            }
            Table.RowList.Add(row);
            return row;
        }
    }

    public class TableRow
    {
        internal readonly List<TableCell> Cells = new List<TableCell>();

        internal TableRow(int columnCount, Paragraph format)
        {
            for (int i = 0; i < columnCount; i++)
            {
                Cells.Add(new TableCell(this, format));
            }
        }

        public TableCell FirstCell => Cells[0];

        /// <summary>From the first cell's text to the last cell's.</summary>
        public DocumentRange Range
        {
            get
            {
                Paragraph last = Cells[Cells.Count - 1].Paragraph;
                return new DocumentRange(Cells[0].Paragraph, 0, last, last.Length);
            }
        }
    }

    public class TableCell
    {
        private readonly TableRow Row;

        internal Paragraph Paragraph { get; }

        internal TableCell(TableRow row, Paragraph format)
        {
            Row = row;
            Paragraph = new Paragraph(format);
        }

        public TableCell Next
        {
            get
            {
                int index = Row.Cells.IndexOf(this);
                return index + 1 < Row.Cells.Count ? Row.Cells[index + 1] : null;
            }
        }

        public DocumentRange Range => Paragraph.Range;

        /// <summary>Color.Empty leaves the cell unshaded.</summary>
        public Color BackgroundColor { get; set; } = Color.Empty;
        public float TopPadding { get; set; }
        public float BottomPadding { get; set; }
        public float LeftPadding { get; set; } = 23;
        public float RightPadding { get; set; } = 23;
        public float PreferredWidth { get; set; }
        public WidthType PreferredWidthType { get; set; }
    }
}
