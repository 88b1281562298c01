/*
 * Shared setup for scan tests: a reset profile with garden monitored, settings read, project files
 * loaded, and both prose and dialogue included through the static Config flags. Run repeats the
 * add-in's single-check pipeline without dialogs. It opens the paragraphs in a new Word document
 * and builds LocalObjects, then splits the paragraphs into segments. Punctuation runs first when
 * asked, names are extracted only for proper noun or acronym checks, and the other scans run last,
 * all sharing one ScanStatus.
 */
using System.Linq;
using Core.Common;
using Core.Engine;
using Microsoft.Office.Interop.Word;
using Xunit;

namespace SmartEdit.Tests
{
    /// <summary>
    /// The base of tests that scan a document: a fresh profile with "garden" as a monitored word,
    /// the settings and lists loaded, prose and dialogue both scanned.
    /// </summary>
    public abstract class ScanTests
    {
        /// <summary>
        /// Five sentences that between them give every check something to find; RibbonTests writes
        /// the same lines to disk.
        /// </summary>
        protected internal static readonly string[] Story =
        {
            "She walked to the garden with Tom Baker at the end of the day.",
            "She walked in the garden and the rain fell quickly on the roof.",
            "“I really need a free gift for their party,” Anna said quietly.",
            "The NASA team had a strange deja vu in the garden, and it was damn cold!",
            "Nobody could affect the outcome; Tom Baker knew the NASA rules."
        };

        protected readonly EngineSettings Settings;
        protected readonly ProjectFiles ProjFiles;

        protected ScanTests()
        {
            TestEnvironment.Reset();
            TestEnvironment.WriteList("monitoredwords.txt", "garden");
            Settings = new EngineSettings();
            Settings.ReadSettings();
            ProjFiles = new ProjectFiles();
            ProjFiles.Setup(Settings);
            Assert.True(ProjFiles.LoadFiles(true));
            // Config is static, so both flags are set every time to undo any earlier test that
            // narrowed the run to prose or dialogue.
            Config.IncludeProse = true;
            Config.IncludeDialog = true;
        }

        /// <summary>The steps of AddinModule.RunSingleChecks, without its dialogs.</summary>
        protected LocalObjects Run(string[] paragraphs, params SmartEditScans[] checks)
        {
            var types = checks.ToList();
            Document doc = TestEnvironment.OpenDocument(new ApplicationClass(), paragraphs);
            var local = new LocalObjects();
            local.DocumentSettings = new DocSettings(ProjFiles, Settings);
            local.DocScanner = new DocumentScanner(local.DocumentSettings);
            local.PuncValidator = new PunctuationValidator(Settings);
            local.DocScanner.Setup(Settings, ProjFiles, local.PuncValidator);
            local.DocumentName = doc.Name;
            local.DocumentSettings.BreakDownWordParagraphs(doc.Content.Paragraphs, doc.Content.Text);
            var status = new ScanStatus();
            if (types.Contains(SmartEditScans.CheckPunctuation))
            {
                local.PuncValidator.SetUpActions(() => { }, () => { }, () => { });
                local.PuncValidator.ScanForPunctuationIssues(local.DocumentSettings.TextSegments, status);
            }
            // The punctuation pass can set Stop on the shared status, and then no other scan runs
            // and LocalObjects comes back with only the segments and punctuation results.
            if (!status.Stop)
            {
                if (types.Contains(SmartEditScans.ProperNouns) || types.Contains(SmartEditScans.Acronyms))
                {
                    local.DocumentSettings.ExtractNames(types);
                }
                local.DocScanner.SetUpActions(() => { }, () => { }, () => { });
                local.DocScanner.RunScans(status, types);
            }
            return local;
        }
    }
}
