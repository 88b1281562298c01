/*
 * Builds a results report from the document scanner's and punctuation validator's findings, then
 * either saves it to a file or shows it in a print preview. Each public method follows the same
 * path. It checks that results exist and drops requested scan types with no content, which also
 * totals the rows and passes the total to the start callback. It may then drop types disabled in
 * settings, creates a fresh RichEditDocumentServer, and writes the page-number footer and an
 * optional title page. It then writes one table section per type before saving or previewing.
 * Server, RowCount and the two callbacks are shared across these steps, so SetUpActions must run
 * before any public method, and StartReport before any writer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Core.Common;
using Core.Common.Settings;
using Core.Engine;
using Core.Engine.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.Office.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace SmartEdit.Reports
{
    /// <summary>
    /// Each public report method calls StartReport before writing, so no document content carries
    /// over from one report to the next on the same instance.
    /// </summary>
    public class ReportWriter
    {
        /// <summary>
        /// Receives the total row count from FilterTypesByContent before any section is written, so
        /// a progress display can size itself; it is invoked without a null check.
        /// </summary>
        private Action<long> ReportStart;

        /// <summary>
        /// Invoked for every tenth table row (rows 0, 10, 20 and so on) and once more after each
        /// section's table is finished.
        /// </summary>
        private Action ReportProgress;

        /// <summary>
        /// Row total for the pending report, recomputed by FilterTypesByContent and read by
        /// SizeWarningMessage to decide whether to warn.
        /// </summary>
        private int RowCount;

        /// <summary>
        /// Set to true when the user declines the large-report warning.
        /// </summary>
        private bool Stopped;

        /// <summary>
        /// Parent window for the large-report warning dialog.
        /// </summary>
        private XtraForm Owner;

        /// <summary>
        /// Set to true by both print paths, which write no file, and when the user declines a large
        /// report; this class never sets it back to false.
        /// </summary>
        public bool DoNotOpenFile { get; set; }

        /// <summary>
        /// The form-feed character (code 12), inserted after the start page and between report
        /// sections as the page break.
        /// </summary>
        private string PageBreak
        {
            get
            {
                return Convert.ToChar(12).ToString();
            }
        }

        private ProSettings Settings { get; set; }

        private LocalObjects LocalObject { get; set; }

        /// <summary>
        /// Replaced by StartReport at the start of each report; every writer and EndReport works on
        /// whichever instance it currently holds.
        /// </summary>
        private RichEditDocumentServer Server { get; set; }

        public ReportWriter(LocalObjects localObject, ProSettings settings, XtraForm owner)
        {
            LocalObject = localObject;
            Settings = settings;
            Owner = owner;
        }

        /// <summary>
        /// Must be called before any public report method, because FilterTypesByContent and the
        /// body writers invoke both delegates directly.
        /// </summary>
        public void SetUpActions(Action<long> reportStart, Action reportProgress)
        {
            ReportStart = reportStart;
            ReportProgress = reportProgress;
        }

        /// <summary>
        /// A new server starts an empty document. If construction throws, the error is logged and
        /// Server keeps its earlier value.
        /// </summary>
        private void StartReport()
        {
            try
            {
                Server = new RichEditDocumentServer();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Adds a centered "Page: X of Y" footer to the first section using PAGE and NUMPAGES
        /// fields. It reads Server.Document, so it must follow StartReport.
        /// </summary>
        private void WriteFooter()
        {
            try
            {
                Logger.Log("Writing report footer start.");
                Section Section = Server.Document.Sections[0];
                SubDocument SubDocument = Section.BeginUpdateFooter();
                DocumentRange DocRange = SubDocument.AppendText("Page: ");
                // Each field is created over the text range just appended, which turns that
                // literal field code into a field; Fields.Update then computes the numbers.
                SubDocument.Fields.Create(SubDocument.AppendText("Page"));
                SubDocument.AppendText(" of ");
                SubDocument.Fields.Create(SubDocument.AppendText("NumPages"));
                SubDocument.Fields.Update();
                // Alignment is set through the range of the leading "Page: " text. All footer text
                // is appended with no paragraph break, so the whole line is centered.
                ParagraphProperties Footer = SubDocument.BeginUpdateParagraphs(DocRange);
                Footer.Alignment = ParagraphAlignment.Center;
                SubDocument.EndUpdateParagraphs(Footer);
                Section.EndUpdateFooter(SubDocument);
                Logger.Log("Writing report footer end");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Writes an optional title page with logo, heading, project title, editor name and date,
        /// each gated by its own setting, and always ends with a page break so the first results
        /// section starts on a new page.
        /// </summary>
        private void WriteStartPage()
        {
            try
            {
                Document Doc = Server.Document;
                Paragraph P = null;
                Logger.Log("Writing report start page.");

                // The folder path and file name are joined directly, so GetOsFolder's result must
                // already end with a directory separator.
                string FileWPath = String.Format("{0}{1}", GeneralHelper.GetOsFolder(OsFolders.Root), "logo.png");
                // The logo is added only when the setting is on and the file exists; the same test
                // later chooses the title's spacing.
                if (Settings.ReportAddLogo && File.Exists(FileWPath))
                {
                    P = Server.Document.Paragraphs.Append();
                    P.SpacingAfter = 500;
                    // The stream is opened read-only; it and the image are released once the image
                    // has been read into the document.
                    using (FileStream FS = new FileStream(FileWPath, FileMode.Open, FileAccess.Read))
                    using (Image Logo = Image.FromStream(FS))
                    {
                        // The picture is anchored at the start of the empty logo paragraph, placed
                        // vertically relative to that paragraph, centered across the page, and
                        // given a top margin of 200.
                        Shape S = Server.Document.Shapes.InsertPicture(P.Range.Start, Logo);
                        S.RelativeVerticalPosition = ShapeRelativeVerticalPosition.Paragraph;
                        S.RelativeHorizontalPosition = ShapeRelativeHorizontalPosition.Page;
                        S.HorizontalAlignment = ShapeHorizontalAlignment.Center;
                        S.MarginTop = 200;
                    }
                }

                if (Settings.ReportAddProjectTitle)
                {
                    // Only the file name without folder or extension is shown; for example a
                    // DocumentName of Books\Chapter1.docx gives Chapter1.
                    string ProjectTitle = Path.GetFileNameWithoutExtension(LocalObject.DocumentName);
                    P = Server.Document.Paragraphs.Append();
                    P.Alignment = ParagraphAlignment.Center;
                    if (Settings.ReportAddLogo && File.Exists(FileWPath))
                    {
                        // With a logo, the title paragraph is pushed down by 1000 to leave room
                        // for the picture above it; without one, only 50 is used.
                        P.SpacingBefore = 1000;
                    }
                    else
                    {
                        P.SpacingBefore = 50;
                    }

                    P.SpacingAfter = 50;
                    P.FirstLineIndentType = ParagraphFirstLineIndent.None;
                    Doc.InsertText(P.Range.Start, "SmartEdit Report for");
                    // Formatting is applied over the paragraph's range after the text is inserted,
                    // so only this heading becomes 15-point bold.
                    CharacterProperties cp = Doc.BeginUpdateCharacters(P.Range);
                    cp.FontSize = 15;
                    cp.Bold = true;
                    Doc.EndUpdateCharacters(cp);

                    P = Server.Document.Paragraphs.Append();
                    P.SpacingBefore = 0;
                    // The project title gets its own paragraph at 25 points, larger than the
                    // heading above it.
                    Doc.InsertText(P.Range.Start, ProjectTitle);
                    cp = Doc.BeginUpdateCharacters(P.Range);
                    cp.FontSize = 25;
                    cp.Bold = true;
                    Doc.EndUpdateCharacters(cp);
                }

                // Short date in the current culture's format.
                string ReportDate = DateTime.Now.ToShortDateString();

                // The editor line needs both the setting and a non-empty name, and the name is
                // trimmed before it is written.
                if (Settings.ReportAddEditor && !String.IsNullOrEmpty(Settings.ReportEditor))
                {
                    string EditorName = Settings.ReportEditor.Trim();

                    if (EditorName != null)
                    {
                        P = Server.Document.Paragraphs.Append();
                        P.SpacingBefore = 50;
                        Doc.InsertText(P.Range.Start, EditorName);
                        CharacterProperties cp = Doc.BeginUpdateCharacters(P.Range);
                        cp.FontSize = 15;
                        cp.Bold = false;
                        Doc.EndUpdateCharacters(cp);
                    }
                }

                // The date line is italic 15-point text, distinguishing it from the editor line
                // above.
                if (Settings.ReportAddDate)
                {
                    P = Server.Document.Paragraphs.Append();
                    P.SpacingBefore = 50;
                    Doc.InsertText(P.Range.Start, ReportDate);
                    CharacterProperties cp = Doc.BeginUpdateCharacters(P.Range);
                    cp.FontSize = 15;
                    cp.Bold = false;
                    cp.Italic = true;
                    Doc.EndUpdateCharacters(cp);
                }

                // A final paragraph carries the page break, with bold and italic cleared on it so
                // the title-page styles do not apply to it.
                P = Server.Document.Paragraphs.Append();
                Doc.InsertText(P.Range.End, PageBreak);
                CharacterProperties cp1 = Doc.BeginUpdateCharacters(P.Range);
                cp1.Bold = false;
                cp1.Italic = false;
                Doc.EndUpdateCharacters(cp1);
                Logger.Log("Writing report start page end.");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Writes one expanded section: a centered 25-point title, then a two-column table with one
        /// row per occurrence, showing the matched item and its sentence fragment. When the type
        /// has no occurrences nothing is written, not even the page break.
        /// </summary>
        private void WriteExpandedReportBody(SmartEditScans type, bool pageBreakAtEnd)
        {
            try
            {
                Logger.Log("Writing expanded report body start.");
                // Each entry pairs the item text (Value1) with an RTF sentence fragment (Value2).
                List<DualValueObj> ResultList = GetExpandedValues(type);

                if (ResultList.Count == 0)
                {
                    return;
                }


                Document Doc = Server.Document;
                string TitleValue = ReportHelper.GetReportTitle(type);
                string ColumnTitle = ReportHelper.GetReportColumnName(type);

                // Title paragraph: centered, no first-line indent, 150 of space after, and
                // 25-point bold text.
                Paragraph P = Server.Document.Paragraphs.Append();
                P.SpacingAfter = 150;
                P.SpacingBefore = 0;
                P.FirstLineIndentType = ParagraphFirstLineIndent.None;
                P.Alignment = ParagraphAlignment.Center;
                Doc.InsertText(P.Range.Start, TitleValue);
                P.ContextualSpacing = false;
                CharacterProperties cp = Doc.BeginUpdateCharacters(P.Range);
                cp.FontSize = 25;
                cp.Bold = true;
                Doc.EndUpdateCharacters(cp);
                // A second, empty paragraph set to 11-point regular text is where the table is
                // created, so the table follows the title.
                P = Server.Document.Paragraphs.Append();
                P.SpacingBefore = 0;
                P.SpacingAfter = 0;
                P.Alignment = ParagraphAlignment.Left;
                cp = Doc.BeginUpdateCharacters(P.Range);
                cp.FontSize = 11;
                cp.Bold = false;
                Doc.EndUpdateCharacters(cp);

                // The header row later gets the darker grey; data rows alternate between white and
                // the light grey.
                Color background = Color.FromArgb(180, 180, 180);
                Color backgroundEven = Color.FromArgb(240, 240, 240);

                // The table starts with only the header row, and data rows are appended one per
                // result. Header cells are fixed at 5 cm and 12 cm, which together fill the 17 cm
                // preferred table width.
                Table Table = Doc.Tables.Create(P.Range.Start, 1, 2);
                Doc.InsertText(Table[0, 0].Range.Start, ColumnTitle);
                Doc.InsertText(Table[0, 1].Range.Start, "Sentence");
                Table.TableLayout = TableLayoutType.Autofit;
                Table.PreferredWidth = Units.CentimetersToDocumentsF(17);
                Table[0, 0].PreferredWidthType = WidthType.Fixed;
                Table[0, 0].PreferredWidth = Units.CentimetersToDocumentsF(5);
                Table[0, 1].PreferredWidthType = WidthType.Fixed;
                Table[0, 1].PreferredWidth = Units.CentimetersToDocumentsF(12);
                Table.BeginUpdate();
                // Expanded rows use a fixed padding of 25 on the top and both sides; condensed
                // rows instead derive their side padding from the column width.
                float VerticalPadding = 25;
                float HorizontalPadding = 25;
                // Even starts true, so the first data row is white, the second light grey, and so
                // on.
                bool Even = true;

                for (int i = 0; i < ResultList.Count; i++)
                {
                    DualValueObj R = ResultList[i];

                    TableRow NTR = Table.Rows.Append();
                    TableCell TC = NTR.FirstCell;
                    TC.TopPadding = VerticalPadding;
                    TC.LeftPadding = TC.RightPadding = HorizontalPadding;
                    TC.BackgroundColor = (Even) ? Color.White : backgroundEven;
                    TC.Next.BackgroundColor = (Even) ? Color.White : backgroundEven;
                    Even = !Even;
                    // The first cell takes the item as plain single-line text; the second takes
                    // the fragment as RTF so its own formatting is kept.
                    Doc.InsertSingleLineText(TC.Range.Start, R.Value1);
                    Doc.InsertRtfText(TC.Next.Range.Start, R.Value2);

                    // Progress ticks on rows 0, 10, 20 and so on; for 25 rows that is three calls
                    // here plus the one after the table, four in all.
                    if (i % 10 == 0)
                    {
                        ReportProgress();
                    }
                }

                // The header colour is applied after the loop, once all data rows exist.
                Table[0, 0].BackgroundColor = background;
                Table[0, 1].BackgroundColor = background;

                // Every paragraph in the header row is centered and set to 15-point bold,
                // overriding the 11-point text the table was created with.
                foreach (Paragraph TP in Doc.Paragraphs.Get(Table.FirstRow.Range))
                {
                    TP.Alignment = ParagraphAlignment.Center;
                    TP.SpacingBefore = 25;
                    TP.SpacingAfter = 25;
                    CharacterProperties tp = Doc.BeginUpdateCharacters(TP.Range);
                    tp.FontSize = 15;
                    tp.Bold = true;
                    Doc.EndUpdateCharacters(tp);
                }

                Table.EndUpdate();

                // Callers pass true for every section except the last, so each section begins on a
                // new page and no break follows the final one.
                if (pageBreakAtEnd)
                {
                    Doc.InsertText(P.Range.End, PageBreak);
                }

                ReportProgress();
                Logger.Log("Writing expanded report body end.");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Writes one condensed section: a title and a table with one row per distinct item. The
        /// table's columns depend on the count and notes settings, and nothing is written when the
        /// type has no entries.
        /// </summary>
        private void WriteReportBody(SmartEditScans type, bool pageBreakAtEnd)
        {
            try
            {
                Logger.Log("Writing condensed report body start.");
                List<DualValueObj> ResultList = GetResultValues(type);

                if (ResultList.Count == 0)
                {
                    return;
                }

                Document Doc = Server.Document;

                string TitleValue = ReportHelper.GetReportTitle(type);
                string ColumnTitle = ReportHelper.GetReportColumnName(type);

                Paragraph P = Server.Document.Paragraphs.Append();
                P.SpacingAfter = 150;
                P.SpacingBefore = 0;
                P.FirstLineIndentType = ParagraphFirstLineIndent.None;
                P.Alignment = ParagraphAlignment.Center;
                Doc.InsertText(P.Range.Start, TitleValue);
                P.ContextualSpacing = false;
                CharacterProperties cp = Doc.BeginUpdateCharacters(P.Range);
                cp.FontSize = 25;
                cp.Bold = true;
                Doc.EndUpdateCharacters(cp);
                P = Server.Document.Paragraphs.Append();
                P.SpacingBefore = 0;
                P.SpacingAfter = 0;
                P.Alignment = ParagraphAlignment.Left;
                // Condensed table text is 10-point, one point smaller than in expanded sections.
                cp = Doc.BeginUpdateCharacters(P.Range);
                cp.FontSize = 10;
                cp.Bold = false;
                Doc.EndUpdateCharacters(cp);

                Color background = Color.FromArgb(180, 180, 180);
                Color backgroundEven = Color.FromArgb(240, 240, 240);

                // Column layout: with both count and notes on, three columns (Count, item, Notes);
                // with exactly one on, two columns; with neither, only the item column.
                bool CountNotes = Settings.ReportAddCountColumn && Settings.ReportAddNotesColumn;
                bool CountOrNotes = (Settings.ReportAddCountColumn || Settings.ReportAddNotesColumn);
                Table Table = null;

                if (CountNotes)
                {
                    Table = Doc.Tables.Create(P.Range.Start, 1, 3);
                }
                else if (CountOrNotes)
                {
                    Table = Doc.Tables.Create(P.Range.Start, 1, 2);
                }
                else
                {
                    Table = Doc.Tables.Create(P.Range.Start, 1, 1);
                }

                // Default widths in centimetres for the three-column case. The branches below
                // change them so the columns in use always sum to the 17 cm table width: 3 + 6 +
                // 8, 3 + 14 with count only, 8 + 9 with notes only, or 17 alone.
                float FirstColumnWidth = 3;
                float SecondColumnWidth = 6;
                float ThirdColumnWidth = 8;

                if (Settings.ReportAddCountColumn)
                {
                    Doc.InsertText(Table[0, 0].Range.Start, "Count");
                    Doc.InsertText(Table[0, 1].Range.Start, ColumnTitle);

                    if (Settings.ReportAddNotesColumn)
                    {
                        Doc.InsertText(Table[0, 2].Range.Start, "Notes");
                    }
                    else
                    {
                        SecondColumnWidth = 14;
                    }
                }
                else
                {
                    Doc.InsertText(Table[0, 0].Range.Start, ColumnTitle);

                    if (Settings.ReportAddNotesColumn)
                    {
                        Doc.InsertText(Table[0, 1].Range.Start, "Notes");
                        FirstColumnWidth = 8;
                        SecondColumnWidth = 9;
                    }
                    else
                    {
                        FirstColumnWidth = 17;
                    }
                }

                Table.TableLayout = TableLayoutType.Autofit;
                Table.PreferredWidth = Units.CentimetersToDocumentsF(17);
                Table[0, 0].PreferredWidthType = WidthType.Fixed;
                Table[0, 0].PreferredWidth = Units.CentimetersToDocumentsF(FirstColumnWidth);

                // Widths are set only on header cells that exist, matching the column count chosen
                // above.
                if (CountOrNotes)
                {
                    Table[0, 1].PreferredWidthType = WidthType.Fixed;
                    Table[0, 1].PreferredWidth = Units.CentimetersToDocumentsF(SecondColumnWidth);

                    if (CountNotes)
                    {
                        Table[0, 2].PreferredWidthType = WidthType.Fixed;
                        Table[0, 2].PreferredWidth = Units.CentimetersToDocumentsF(ThirdColumnWidth);
                    }
                }

                Table.BeginUpdate();
                // Left padding scales with the first column: one eighth of it when there are extra
                // columns, one sixteenth when the item column stands alone. For example, 3 cm / 8
                // = 0.375 cm with a count column, or 17 cm / 16 ≈ 1.06 cm alone.
                var HorizontalPadding = Table[0, 0].PreferredWidth / (CountOrNotes ? 8 : 16);
                float VerticalPadding = 10;
                bool Even = true;

                for (int i = 0; i < ResultList.Count; i++)
                {
                    DualValueObj R = ResultList[i];

                    TableRow NTR = Table.Rows.Append();
                    TableCell TC = NTR.FirstCell;
                    TC.TopPadding = TC.BottomPadding = VerticalPadding;
                    TC.LeftPadding = HorizontalPadding;
                    TC.BackgroundColor = (Even) ? Color.White : backgroundEven;
                    // The second and third cells are padded and shaded only when they exist, so a
                    // one-column table never touches TC.Next.
                    if (CountOrNotes)
                    {
                        TC.Next.LeftPadding = HorizontalPadding;
                        TC.Next.TopPadding = TC.Next.BottomPadding = VerticalPadding;
                        TC.Next.BackgroundColor = (Even) ? Color.White : backgroundEven;
                    }

                    if (CountNotes)
                    {
                        TC.Next.Next.LeftPadding = HorizontalPadding;
                        TC.Next.Next.TopPadding = TC.Next.Next.BottomPadding = VerticalPadding;
                        TC.Next.Next.BackgroundColor = (Even) ? Color.White : backgroundEven;
                    }

                    Even = !Even;
                    // Value1 holds the count and Value2 the item, so without a count column the
                    // item moves into the first cell. Notes cells are left empty; only their
                    // header is written.
                    string FirstCellText = (Settings.ReportAddCountColumn ? R.Value1 : R.Value2);
                    Doc.InsertSingleLineText(TC.Range.Start, FirstCellText);

                    if (Settings.ReportAddCountColumn)
                    {
                        Doc.InsertSingleLineText(TC.Next.Range.Start, R.Value2);
                    }

                    if (i % 10 == 0)
                    {
                        ReportProgress();
                    }
                }

                // Only header cells that exist get the dark grey.
                Table[0, 0].BackgroundColor = background;

                if (CountOrNotes)
                {
                    Table[0, 1].BackgroundColor = background;
                }

                if (CountNotes)
                {
                    Table[0, 2].BackgroundColor = background;
                }

                foreach (Paragraph TP in Doc.Paragraphs.Get(Table.FirstRow.Range))
                {
                    TP.Alignment = ParagraphAlignment.Center;
                    TP.SpacingBefore = 25;
                    TP.SpacingAfter = 25;
                    CharacterProperties tp = Doc.BeginUpdateCharacters(TP.Range);
                    tp.FontSize = 15;
                    tp.Bold = true;
                    Doc.EndUpdateCharacters(tp);
                }

                Table.EndUpdate();

                if (pageBreakAtEnd)
                {
                    Doc.InsertText(P.Range.End, PageBreak);
                }

                ReportProgress();
                Logger.Log("Writing condensed report body end.");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Saves the document in the format matched to the file name's type. It returns false only
        /// when saving throws, after logging the error; the callers show the failure message.
        /// </summary>
        private bool EndReport(string fileName)
        {
            try
            {
                Logger.Log(string.Format("Saving report start: {0}", fileName));
                // The chosen format follows GetFileType's result, not the literal extension text.
                FileType ft = GeneralHelper.GetFileType(fileName);

                if (ft == FileType.Docx)
                {
                    Server.SaveDocument(fileName, DocumentFormat.OpenXml);
                }
                else if (ft == FileType.Rtf)
                {
                    Server.SaveDocument(fileName, DocumentFormat.Rtf);
                }
                else if (ft == FileType.Doc)
                {
                    Server.SaveDocument(fileName, DocumentFormat.Doc);
                }
                else if (ft == FileType.Odt)
                {
                    Server.SaveDocument(fileName, DocumentFormat.OpenDocument);
                }
                else if (ft == FileType.Pdf)
                {
                    // PDF goes through a stream, with compression off and the highest JPEG image
                    // quality. FileMode.Create replaces any existing file with that name.
                    PdfExportOptions OP = new PdfExportOptions();
                    OP.Compressed = false;
                    OP.ImageQuality = PdfJpegImageQuality.Highest;
                    using (FileStream FS = new FileStream(fileName, FileMode.Create))
                    {
                        Server.ExportToPdf(FS, OP);
                    }
                }

                Logger.Log("Saving report end.");
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
                return false;
            }
        }

        /// <summary>
        /// Builds a condensed report and opens it in a ribbon print preview instead of saving it.
        /// Unlike WriteCondensedReport and WriteExpandedReport, the whole sequence sits in a try
        /// block, so failures are logged rather than thrown.
        /// </summary>
        public void WriteCondensedPrintReport(List<SmartEditScans> types)
        {
            try
            {
                Logger.Log("Printing condensed report start.");
                // No file is produced here, so callers are told not to open one; this happens even
                // when there are no results.
                DoNotOpenFile = true;

                // Any results from either source are enough to proceed; types with nothing to show
                // are dropped one by one next.
                if (LocalObject.DocScanner.AnyResults() || LocalObject.PuncValidator.AnyResults())
                {
                    types = FilterTypesByContent(types, false);

                    // Settings filtering is skipped when only one type remains, so a single
                    // requested type is reported even if its default-results setting is off.
                    if (types.Count > 1)
                    {
                        types = FilterTypesBySettings(types);
                    }

                    StartReport();
                    WriteFooter();

                    if (Settings.ReportAddStartPage)
                    {
                        WriteStartPage();
                    }

                    for (int i = 0; i < types.Count; i++)
                    {
                        SmartEditScans t = types[i];
                        // The last section gets no trailing page break.
                        WriteReportBody(t, (i != types.Count - 1));
                    }

                    // Preview needs printing support on the server. The link wraps the server with
                    // its own printing system and suppresses the margin warning and the print
                    // status dialog.
                    if (Server.IsPrintingAvailable)
                    {
                        PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(new PrintingSystem());
                        printableComponentLink1.Component = Server;
                        printableComponentLink1.PrintingSystem.ShowMarginsWarning = false;
                        printableComponentLink1.PrintingSystem.ShowPrintStatusDialog = false;
                        printableComponentLink1.ShowRibbonPreview(UserLookAndFeel.Default);
                    }
                    else
                    {
                        XtraMessageBox.Show("Printer unavailable.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    XtraMessageBox.Show("There are no results to report", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

                Logger.Log("Printing condensed report end.");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Expanded counterpart of WriteCondensedPrintReport. The size check sits between content
        /// filtering and settings filtering, and declining it returns before any document is built.
        /// </summary>
        public void WriteExpandedPrintReport(List<SmartEditScans> types)
        {
            try
            {
                Logger.Log("Printing expanded report start.");
                DoNotOpenFile = true;

                if (LocalObject.DocScanner.AnyResults() || LocalObject.PuncValidator.AnyResults())
                {
                    types = FilterTypesByContent(types, true);

                    if (!SizeWarningMessage())
                    {
                        return;
                    }

                    if (types.Count > 1)
                    {
                        types = FilterTypesBySettings(types);
                    }

                    StartReport();
                    WriteFooter();

                    if (Settings.ReportAddStartPage)
                    {
                        WriteStartPage();
                    }

                    for (int i = 0; i < types.Count; i++)
                    {
                        SmartEditScans t = types[i];
                        WriteExpandedReportBody(t, (i != types.Count - 1));
                    }

                    if (Server.IsPrintingAvailable)
                    {
                        PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(new PrintingSystem());
                        printableComponentLink1.Component = Server;
                        printableComponentLink1.PrintingSystem.ShowMarginsWarning = false;
                        printableComponentLink1.PrintingSystem.ShowPrintStatusDialog = false;
                        printableComponentLink1.ShowRibbonPreview(UserLookAndFeel.Default);
                    }
                    else
                    {
                        XtraMessageBox.Show("Printer unavailable.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    XtraMessageBox.Show("There are no results to report", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

                Logger.Log("Printing expanded report end.");
            }
            catch (Exception ex)
            {
                Logger.LogException(ex, true);
            }
        }

        /// <summary>
        /// Builds a condensed report and saves it to fileName in the format EndReport derives from
        /// the file's type. There is no try block here, so exceptions outside the writer methods
        /// reach the caller.
        /// </summary>
        public void WriteCondensedReport(List<SmartEditScans> types, string fileName)
        {
            if (LocalObject.DocScanner.AnyResults() || LocalObject.PuncValidator.AnyResults())
            {
                Logger.Log("Writing condensed report start.");
                types = FilterTypesByContent(types, false);

                if (types.Count > 1)
                {
                    types = FilterTypesBySettings(types);
                }

                StartReport();
                WriteFooter();

                if (Settings.ReportAddStartPage)
                {
                    WriteStartPage();
                }

                for (int i = 0; i < types.Count; i++)
                {
                    SmartEditScans t = types[i];
                    WriteReportBody(t, (i != types.Count - 1));
                }

                if (!EndReport(fileName))
                {
                    XtraMessageBox.Show("Unable to save report file.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

                Logger.Log("Writing condensed report end.");
            }
            else
            {
                XtraMessageBox.Show("There are no results to report", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Warns when the pending report exceeds 4200 rows and returns false unless the user
        /// answers Yes; No and Cancel both stop the run. Only the expanded paths call it, after
        /// FilterTypesByContent has set RowCount.
        /// </summary>
        private bool SizeWarningMessage()
        {
            bool GoAhead = true;

            if (RowCount > 4200)
            {
                // Pages are estimated at 14 rows each; for example 7,000 rows gives 500 pages, and
                // the n0 format adds the culture's group separators, so 70,000 rows shows as 5,000
                // in English cultures.
                int EstimatedPages = RowCount / 14;
                string EstimatedPagesText = string.Format("{0:n0}", EstimatedPages);
                System.Windows.Forms.DialogResult Response = XtraMessageBox.Show(Owner, string.Format("This report could run to {0} pages and will take some time to create. Are you sure you want to continue? Condensed reports are far smaller.", EstimatedPagesText), "Question", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Warning);

                if (Response != System.Windows.Forms.DialogResult.Yes)
                {
                    GoAhead = false;
                    Stopped = true;
                    DoNotOpenFile = true;
                }
            }

            return GoAhead;
        }

        /// <summary>
        /// Expanded counterpart of WriteCondensedReport. Every occurrence becomes a row, so the
        /// size warning can stop the run before the document is created.
        /// </summary>
        public void WriteExpandedReport(List<SmartEditScans> types, string fileName)
        {
            if (LocalObject.DocScanner.AnyResults() || LocalObject.PuncValidator.AnyResults())
            {
                Logger.Log("Writing expanded report start.");
                types = FilterTypesByContent(types, true);

                if (!SizeWarningMessage())
                {
                    return;
                }

                if (types.Count > 1)
                {
                    types = FilterTypesBySettings(types);
                }

                StartReport();
                WriteFooter();

                if (Settings.ReportAddStartPage)
                {
                    WriteStartPage();
                }

                for (int i = 0; i < types.Count; i++)
                {
                    SmartEditScans t = types[i];
                    WriteExpandedReportBody(t, (i != types.Count - 1));
                }

                if (!EndReport(fileName))
                {
                    XtraMessageBox.Show("Unable to save report file.", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

                Logger.Log("Writing expanded report end.");
            }
            else
            {
                XtraMessageBox.Show("There are no results to report", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Removes each type whose default-results setting is off and returns the same list,
        /// changed in place. The loop runs backwards so RemoveAt does not shift entries still to be
        /// checked, and a type matching no condition here is kept.
        /// </summary>
        private List<SmartEditScans> FilterTypesBySettings(List<SmartEditScans> types)
        {
            for (int i = (types.Count - 1); i >= 0; i--)
            {
                SmartEditScans type = types[i];

                if ((type == SmartEditScans.Words && !Settings.DefaultResultsWords) ||
                    (type == SmartEditScans.Phrases && !Settings.DefaultResultsPhrases) ||
                    (type == SmartEditScans.Adverbs && !Settings.DefaultResultsAdverbs) ||
                    (type == SmartEditScans.Monitored && !Settings.DefaultResultsMonitored) ||
                    (type == SmartEditScans.Redundancies && !Settings.DefaultResultsRedundancies) ||
                    (type == SmartEditScans.Misused && !Settings.DefaultResultsMisused) ||
                    (type == SmartEditScans.Clichés && !Settings.DefaultResultsCliches) ||
                    (type == SmartEditScans.Tags && !Settings.DefaultResultsTags) ||
                    (type == SmartEditScans.Acronyms && !Settings.DefaultResultsAcronyms) ||
                    (type == SmartEditScans.ProperNouns && !Settings.DefaultResultsProperNouns) ||
                    (type == SmartEditScans.Acronyms && !Settings.DefaultResultsAcronyms) ||
                    (type == SmartEditScans.Punctuation && !Settings.DefaultResultsPunctuation) ||
                    (type == SmartEditScans.SenStart && !Settings.DefaultResultsSenStart) ||
                    (type == SmartEditScans.SenLength && !Settings.DefaultResultsSenLength) ||
                    (type == SmartEditScans.Prof && !Settings.DefaultResultsProf) ||
                    type == SmartEditScans.Foreign && !Settings.DefaultResultsForeign)
                {
                    types.RemoveAt(i);
                }
            }

            return types;
        }

        /// <summary>
        /// Drops requested types that have nothing to report, totals the rows the report will hold,
        /// and passes that total to ReportStart. Like FilterTypesBySettings, it changes the
        /// caller's list in place while iterating backwards.
        /// </summary>
        private List<SmartEditScans> FilterTypesByContent(List<SmartEditScans> types, bool expanded)
        {
            // The total is reset on each call, so it reflects only the current request.
            RowCount = 0;

            for (int i = (types.Count - 1); i >= 0; i--)
            {
                SmartEditScans t = types[i];
                DataList dl = LocalObject.DocScanner.GetDataList(t);

                // Punctuation and sentence-length results are tested against their own collections
                // before the data-list test, since their presence is judged there rather than by a
                // data list.
                if (t == SmartEditScans.Punctuation)
                {
                    if (LocalObject.PuncValidator.PunctuationResultsList.Count == 0)
                    {
                        types.RemoveAt(i);
                    }
                    else if (expanded)
                    {
                        // Expanded reports count one row per occurrence, condensed ones one row
                        // per entry; for example two punctuation types with 3 and 4 results add 7
                        // rows expanded but 2 condensed.
                        RowCount += LocalObject.PuncValidator.PunctuationResultsList.Sum(item => item.GetResultsList().Count);
                    }
                    else
                    {
                        RowCount += LocalObject.PuncValidator.PunctuationResultsList.Count;
                    }
                }
                else if (t == SmartEditScans.SenLength)
                {
                    if (LocalObject.DocScanner.SentenceLengths.Count == 0)
                    {
                        types.RemoveAt(i);
                    }
                    else if (expanded)
                    {
                        RowCount += LocalObject.DocScanner.SentenceLengths.Sum(item => item.Sentences.Count);
                    }
                    else
                    {
                        RowCount += LocalObject.DocScanner.SentenceLengths.Count;
                    }
                }
                else if (dl == null || dl.Count() == 0)
                {
                    types.RemoveAt(i);
                }
                else if (dl != null)
                {
                    if (expanded)
                    {
                        // Occurrences are counted as paragraph entries, matching the
                        // one-row-per-ParagraphInfo output of GetExpandedValues.
                        RowCount += dl.CSList.Sum(item => item.ParagraphList.Count);
                    }
                    else
                    {
                        RowCount += dl.Count();
                    }
                }
            }

            ReportStart(RowCount);
            return types;
        }

        /// <summary>
        /// Flattens a type's results into one (item, RTF fragment) pair per occurrence for
        /// WriteExpandedReportBody. A non-null data list takes precedence; the punctuation and
        /// sentence-length branches run only when the scanner returns no data list. Any other type
        /// without a data list yields an empty list, which the body writer treats as nothing to
        /// write.
        /// </summary>
        private List<DualValueObj> GetExpandedValues(SmartEditScans type)
        {
            List<DualValueObj> R = new List<DualValueObj>();
            DataList dl = LocalObject.DocScanner.GetDataList(type);

            if (dl != null)
            {
                foreach (CountStruct w in dl.CSList)
                {
                    // Misused entries show their joined words; all other types show Word1.
                    string wordValue = (type == SmartEditScans.Misused) ? w.JoinedWords : w.Word1;

                    foreach (ParagraphInfo pi in w.ParagraphList)
                    {
                        R.Add(new DualValueObj(wordValue, pi.ReportDisplayFragment, false));
                    }
                }
            }
            else if (type == SmartEditScans.Punctuation)
            {
                foreach (PunctuationType pt in LocalObject.PuncValidator.PunctuationResultsList)
                {
                    foreach (PunctuationObj po in pt.GetResultsList())
                    {
                        // Each punctuation result is labelled with its type's display name, so
                        // rows of the same type repeat that label.
                        R.Add(new DualValueObj(pt.DisplayType, po.ReportDisplayFragment, false));
                    }
                }
            }
            else if (type == SmartEditScans.SenLength)
            {
                foreach (SentenceLengths sl in LocalObject.DocScanner.SentenceLengths)
                {
                    foreach (SentenceStart ss in sl.Sentences)
                    {
                        // For sentence lengths, the item is the word count and the fragment is the
                        // sentence's RTF, reached by casting each SentenceStart to Sentence.
                        R.Add(new DualValueObj(sl.WordCount.ToString(), ((Sentence)ss).SentenceAsRTF, false));
                    }
                }
            }

            return R;
        }

        /// <summary>
        /// Builds one (count, item) pair per distinct entry for WriteReportBody, with the same
        /// source precedence as GetExpandedValues. Value1 is the count text and Value2 the
        /// displayed item.
        /// </summary>
        private List<DualValueObj> GetResultValues(SmartEditScans type)
        {
            List<DualValueObj> R = new List<DualValueObj>();
            DataList dl = LocalObject.DocScanner.GetDataList(type);

            if (dl != null)
            {
                foreach (CountStruct w in dl.CSList)
                {
                    string wordValue = (type == SmartEditScans.Misused) ? w.JoinedWords : w.Word1;
                    R.Add(new DualValueObj(w.DisplayCount, wordValue, false));
                }
            }
            else if (type == SmartEditScans.Punctuation)
            {
                foreach (PunctuationType pt in LocalObject.PuncValidator.PunctuationResultsList)
                {
                    R.Add(new DualValueObj(pt.Count.ToString(), pt.DisplayType, false));
                }
            }
            else if (type == SmartEditScans.SenLength)
            {
                foreach (SentenceLengths sl in LocalObject.DocScanner.SentenceLengths)
                {
                    R.Add(new DualValueObj(sl.Count.ToString(), sl.WordCount.ToString(), false));
                }
            }

            return R;
        }
    }
}
