/*
 * Scans the story with Run, builds a ReportWriter on the scan's results with the Pro settings and
 * a fresh owner form, and writes condensed, expanded or print-preview reports. SetUpActions hands
 * the writer two callbacks: the first receives the row count the report will hold, the second
 * fires as rows are written, and the test keeps both to check them. Saved files are read back by
 * ReportDocuments helpers as paragraphs, table rows, pictures, or the text of PDF and ODT files.
 * Message boxes and the preview go through Modal.Run, which runs the writer while its callback
 * handles the window that comes up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.Common;
using Core.Common.Settings;
using Core.Engine;
using Core.Engine.Helpers;
using DevExpress.XtraEditors;
using SmartEdit.Reports;
using Xunit;
using static SmartEdit.Tests.ReportDocuments;

namespace SmartEdit.Tests
{
    /// <summary>
    /// Reports written after a real scan, with the writer called as AddinModule's report handlers
    /// call it.
    /// </summary>
    public class ReportWriterTests : ScanTests
    {
        /// <summary>The list AddinModule passes for "all results".</summary>
        private static List<SmartEditScans> AllResults()
        {
            return new List<SmartEditScans>
            {
                SmartEditScans.PhraseOnly, SmartEditScans.WordOnly, SmartEditScans.SentenceStart, SmartEditScans.SentenceLength,
                SmartEditScans.CheckPunctuation, SmartEditScans.AdverbsOnly, SmartEditScans.UserMonitored, SmartEditScans.Redundancies,
                SmartEditScans.Misused, SmartEditScans.Cliches, SmartEditScans.DialogueTags, SmartEditScans.ProperNouns,
                SmartEditScans.Acronyms, SmartEditScans.Profanity, SmartEditScans.Foreign
            };
        }

        /// <summary>
        /// The title of every check, used to tell section headings apart from the other paragraphs
        /// of a report.
        /// </summary>
        private static readonly string[] ReportTitles = AllResults().Select(ReportHelper.GetReportTitle).ToArray();

        private ProSettings Options { get { return Settings.SmartEditProSettings; } }

        /// <summary>
        /// -1 means the start callback never ran, so a test can tell a count of 0 from no call at
        /// all.
        /// </summary>
        private long Started = -1;
        private int Progress;

        private ReportWriter Writer(LocalObjects local)
        {
            var writer = new ReportWriter(local, Options, new XtraForm());
            writer.SetUpActions(count => Started = count, () => Progress++);
            return writer;
        }

        private static string InRoot(string name)
        {
            return Path.Combine(TestEnvironment.Root, name);
        }

        private LocalObjects ScanAll()
        {
            return Run(Story, AllResults().ToArray());
        }

        [Fact]
        public void CondensedReportOfAllResultsIsSaved()
        {
            string file = InRoot("report.docx");
            Writer(ScanAll()).WriteCondensedReport(AllResults(), file);

            var text = Paragraphs(file);
            // The start page opens with the title, the document's name and today's short date;
            // this holds only if the test and the writer run on the same day.
            Assert.Equal(new[] { "SmartEdit Report for", "document", DateTime.Now.ToShortDateString() }, text.Take(3));
            Assert.Contains("Repeated words", text);
            Assert.Contains("Risqué words & phrases", text);
            var rows = Rows(file);
            // Each section's table has a header row in addition to its result rows.
            Assert.Contains(new[] { "Count", "Word" }, rows);
            Assert.Contains(new[] { "10", "the" }, rows);
            Assert.Contains(new[] { "1", "affect / effect" }, rows);
            Assert.Contains(new[] { "1", "Exclamation marks" }, rows);
            // Rows minus one header row per section title leaves the result rows, which must equal
            // the count passed to the start callback.
            Assert.Equal(rows.Count - text.Count(t => ReportTitles.Contains(t)), Started);
            Assert.True(Progress > 0);
        }

        [Fact]
        public void ExpandedReportOfTheCurrentResultsIsSavedInTheFormatOfItsExtension()
        {
            var local = Run(Story, SmartEditScans.Cliches);
            // The extension of the file name alone picks the format.
            foreach (string name in new[] { "r.docx", "r.pdf", "r.rtf", "r.odt", "r.doc" })
            {
                Writer(local).WriteExpandedReport(new List<SmartEditScans> { SmartEditScans.Cliches }, InRoot(name));
            }

            Assert.Contains(new[] { "at the end of the day", "She walked to the garden with Tom Baker at the end of the day" }, Rows(InRoot("r.docx")));
            string pdf = PdfText(InRoot("r.pdf"));
            Assert.StartsWith("%PDF", File.ReadAllText(InRoot("r.pdf")));
            Assert.Contains("Clichés", pdf);
            Assert.Contains("at the end of the day", pdf);
            Assert.Contains("Clich\\u233?s", File.ReadAllText(InRoot("r.rtf")));
            // A .doc name gives the same text as the .rtf file.
            Assert.Equal(File.ReadAllText(InRoot("r.rtf")), File.ReadAllText(InRoot("r.doc")));
            string odt = OdtText(InRoot("r.odt"));
            Assert.Contains("Clichés", odt);
            Assert.Contains("She walked to the garden with Tom Baker at the end of the day", odt);
        }

        [Fact]
        public void PrintPreviewShowsTheReportPages()
        {
            var writer = Writer(ScanAll());
            string pages = null;
            Modal.Run(() => writer.WriteExpandedPrintReport(AllResults()), preview =>
            {
                pages = Modal.All(preview).OfType<Label>().Single().Text;
                Modal.Click(preview, "Close");
            });
            // Accepts a total of 2 to 19 pages: either a single digit from 2 to 9, or 10 to 19.
            Assert.Matches(@"^Page 1 of (1[0-9]|[2-9])$", pages);
            // After a preview the writer marks the report as one not to open as a file.
            Assert.True(writer.DoNotOpenFile);
        }

        [Fact]
        public void OptionsLeaveOutTheStartPageAndTheCountAndAddNotes()
        {
            // With no start page the first paragraph is the first section title; without the count
            // column no cell holds 10, and the added Notes column is empty.
            Options.ReportAddStartPage = false;
            Options.ReportAddCountColumn = false;
            Options.ReportAddNotesColumn = true;
            string file = InRoot("report.docx");
            Writer(ScanAll()).WriteCondensedReport(AllResults(), file);

            Assert.Equal("Repeated phrases", Paragraphs(file).First());
            var rows = Rows(file);
            Assert.Contains(new[] { "Word", "Notes" }, rows);
            Assert.Contains(new[] { "the", "" }, rows);
            Assert.DoesNotContain(rows, r => r.Contains("10"));
        }

        [Fact]
        public void LogoInTheSettingsFolderHeadsTheStartPage()
        {
            // File.WriteAllBytes does not create folders, so the settings folder is made first; a
            // blank 40 by 20 PNG is enough to be picked up as logo.png.
            Directory.CreateDirectory(GeneralHelper.GetOsFolder(OsFolders.Root));
            using (var image = new Bitmap(40, 20))
            using (var png = new MemoryStream())
            {
                image.Save(png, ImageFormat.Png);
                File.WriteAllBytes(GeneralHelper.GetOsFolder(OsFolders.Root) + "logo.png", png.ToArray());
            }
            var local = Run(Story, SmartEditScans.Cliches);
            Writer(local).WriteCondensedReport(new List<SmartEditScans> { SmartEditScans.Cliches }, InRoot("logo.docx"));
            // The second report reuses the same scan with the logo option off, so only that option
            // differs.
            Options.ReportAddLogo = false;
            Writer(local).WriteCondensedReport(new List<SmartEditScans> { SmartEditScans.Cliches }, InRoot("none.docx"));

            Assert.True(HasPicture(InRoot("logo.docx")));
            Assert.False(HasPicture(InRoot("none.docx")));
        }

        [Fact]
        public void ACheckTurnedOffIsLeftOutOfAllResultsButNotWhenItIsTheOnlyOne()
        {
            // With clichés turned off in the default results, they are left out of the all-results
            // report, yet written when they are the only check asked for.
            Options.DefaultResultsCliches = false;
            var local = ScanAll();
            Writer(local).WriteCondensedReport(AllResults(), InRoot("all.docx"));
            Writer(local).WriteCondensedReport(new List<SmartEditScans> { SmartEditScans.Cliches }, InRoot("one.docx"));

            Assert.DoesNotContain("Clichés", Paragraphs(InRoot("all.docx")));
            Assert.Contains("Adverbs", Paragraphs(InRoot("all.docx")));
            Assert.Contains("Clichés", Paragraphs(InRoot("one.docx")));
        }

        [Fact]
        public void ChecksWithoutResultsAreLeftOut()
        {
            Options.ReportAddStartPage = false;
            string file = InRoot("report.docx");
            // Only two checks ran, so every other section has no results and is left out; each of
            // the two has one row, which makes the count 2.
            Writer(Run(Story, SmartEditScans.Cliches, SmartEditScans.Profanity)).WriteCondensedReport(AllResults(), file);

            Assert.Equal(new[] { "Clichés", "Risqué words & phrases" }, Paragraphs(file).Where(t => ReportTitles.Contains(t)));
            Assert.Equal(2, Started);
        }

        [Fact]
        public void ExpandedRowsPairEachOccurrenceWithItsSentence()
        {
            string file = InRoot("report.docx");
            // The extra paragraph supplies short sentences for the sentence length rows.
            var local = Run(Story.Concat(new[] { "One two three. Four five six." }).ToArray(),
                SmartEditScans.Misused, SmartEditScans.CheckPunctuation, SmartEditScans.SentenceLength);
            Writer(local).WriteExpandedReport(AllResults(), file);

            var rows = Rows(file);
            Assert.Contains(new[] { "affect / effect", "Nobody could affect the outcome" }, rows);
            Assert.Contains(rows, r => r[0] == "Exclamation marks" && r[1].Contains("damn cold!"));
            Assert.Contains(new[] { "3", "One two three" }, rows);
            Assert.Contains(new[] { "Words in sentence", "Sentence" }, rows);
        }

        [Fact]
        public void ExpandedReportOfOverFourThousandTwoHundredRowsAsksFirstAndNoStopsIt()
        {
            string file = InRoot("report.docx");
            // 1410 paragraphs of three words, each word found 1410 times: one expanded row per
            // occurrence gives 3 × 1410 = 4230 rows, enough for the writer to ask first.
            var local = Run(Enumerable.Repeat("The cat sat.", 1410).ToArray(), SmartEditScans.WordOnly);
            string message = null;
            var writer = Writer(local);
            Modal.Run(() => writer.WriteExpandedReport(AllResults(), file), box =>
            {
                message = Modal.Message(box);
                // Answering No stops the writing: no file is saved, and the report is marked not
                // to be opened.
                Modal.Click(box, "No");
            });
            Assert.Equal(4230, Started);
            Assert.StartsWith("This report could run to 302 pages", message);
            Assert.False(File.Exists(file));
            Assert.True(writer.DoNotOpenFile);
        }

        [Fact]
        public void ReportThatCannotBeSavedSaysSo()
        {
            // The missing folder is never created, so saving fails and the writer shows its
            // message.
            string file = Path.Combine(TestEnvironment.Root, "missing", "report.docx");
            string message = null;
            Modal.Run(() => Writer(ScanAll()).WriteCondensedReport(AllResults(), file), box =>
            {
                message = Modal.Message(box);
                Modal.Click(box, "OK");
            });
            Assert.Equal("Unable to save report file.", message);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void DocumentWithoutResultsGivesNoReport()
        {
            string file = InRoot("report.docx");
            string message = null;
            // Nothing to see. holds no cliché, so the writer reports that there is nothing to
            // report and writes no file.
            var local = Run(new[] { "Nothing to see." }, SmartEditScans.Cliches);
            Modal.Run(() => Writer(local).WriteCondensedReport(new List<SmartEditScans> { SmartEditScans.Cliches }, file), box =>
            {
                message = Modal.Message(box);
                Modal.Click(box, "OK");
            });
            Assert.Equal("There are no results to report", message);
            Assert.False(File.Exists(file));
        }
    }
}
