/*
 * Drives the add-in's dialogs through WinForms as a user would: each test registers, through
 * Modal.Respond, the actions to take once a dialog of the given type is showing, then calls
 * ShowDialog, which returns only after those actions close the dialog. Message boxes raised along
 * the way are answered in advance with Modal.Answer, keyed by their caption, and Modal.Done
 * follows each run. Results are then read back from the list files under TestEnvironment, from
 * Settings, or from properties of the closed dialog. The progress dialog is the exception, shown
 * modeless and driven directly.
 */
using System.Linq;
using System.Windows.Forms;
using Core.Engine;
using Core.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace SmartEdit.Tests
{
    /// <summary>
    /// Each dialog opened as AddinModule opens it, filled in and closed by its buttons as a user
    /// would, then what it saved or returned.
    /// </summary>
    public class DialogTests : ScanTests
    {
        /// <summary>AddinModule.LoadProjectFiles(false): the global lists, for the list dialogs.</summary>
        private ProjectFiles LoadProjectFiles()
        {
            var files = new ProjectFiles();
            files.Setup(Settings);
            files.LoadFiles(false);
            return files;
        }

        /// <summary>
        /// Controls are found by their designer names, which is why names such as simpleButton2 or
        /// labelControl16 appear throughout these tests.
        /// </summary>
        private static void Type(Form form, string name, string text)
        {
            Modal.Find<Control>(form, name).Text = text;
        }

        private static void Press(Form form, string name)
        {
            Modal.Click(Modal.Find<Control>(form, name));
        }

        [Fact]
        public void ExclusionListsAreSavedTrimmedAndSorted()
        {
            var files = LoadProjectFiles();
            Modal.Respond<ExcludeDlg>(d =>
            {
                // The blank lines and the spaces around really are what the save must drop: the
                // file ends up holding exactly really and very, sorted, not in typed order.
                Type(d, "memoRepeatedWords", "very\r\n  really \r\n\r\n");
                Type(d, "memoAcronyms", "nasa");
                // In this dialog simpleButton2 saves and closes with OK, while simpleButton1
                // closes without saving.
                Press(d, "simpleButton2");
            });
            // The responder is registered before the dialog exists because ShowDialog blocks until
            // the dialog closes.
            var dlg = new ExcludeDlg(files, Settings, null);

            Assert.Equal(DialogResult.OK, dlg.ShowDialog());
            Modal.Done();
            Assert.Equal(new[] { "really", "very" }, TestEnvironment.ReadList("ignoredwords.txt"));
            Assert.Equal(new[] { "nasa" }, TestEnvironment.ReadList("ignoredacronyms.txt"));
            Assert.True(dlg.CaseChange);
        }

        [Fact]
        public void ClosingTheExclusionListsUnsavedAsksAndNoKeepsTheFile()
        {
            TestEnvironment.WriteList("ignoredwords.txt", "very");
            var files = LoadProjectFiles();
            Modal.Respond<ExcludeDlg>(d =>
            {
                Type(d, "memoRepeatedWords", "really");
                // The answer is queued before the close is pressed, since the unsaved-changes
                // prompt captioned Information comes up during that press; No leaves the file as
                // it was written at the start.
                Modal.Answer("Information", DialogResult.No);
                Press(d, "simpleButton1");
            });

            Assert.Equal(DialogResult.Cancel, new ExcludeDlg(files, Settings, null).ShowDialog());
            Modal.Done();
            Assert.Equal(new[] { "very" }, TestEnvironment.ReadList("ignoredwords.txt"));
        }

        [Fact]
        public void PreferencesRefuseAShortestPhraseLongerThanTheLongest()
        {
            Modal.Respond<OptionsDlg>(d =>
            {
                // A shortest phrase of 8 against a longest of 5 is invalid; the Preferences
                // message is answered OK, the dialog stays open, and cancelButton can still close
                // it.
                Modal.Find<NumericUpDown>(d, "PhraseStart").Value = 8;
                Modal.Find<NumericUpDown>(d, "PhraseEnd").Value = 5;
                Modal.Answer("Preferences", DialogResult.OK);
                Press(d, "okButton");
                Press(d, "cancelButton");
            });

            Assert.Equal(DialogResult.Cancel, new OptionsDlg(Settings).ShowDialog());
            Modal.Done();
            // Settings still hold 3 and 10, not the 8 and 5 typed, so nothing of the refused edit
            // was kept.
            Assert.Equal(3, Settings.PhraseStart);
            Assert.Equal(10, Settings.PhraseEnd);
        }

        [Fact]
        public void AboutDialogNamesEachChoiceAsAddinModuleReadsIt()
        {
            // Each pair is the control to press and the SmartEditSplash value the dialog must then
            // report; labelControl16 is a label, yet pressing it gives Buy.
            var choices = new[]
            {
                ("homeButton", SmartEditSplash.Home), ("supportButton", SmartEditSplash.Support),
                ("simpleButton2", SmartEditSplash.Licence), ("labelControl16", SmartEditSplash.Buy),
                ("updatesButton", SmartEditSplash.Updates), ("simpleButton1", SmartEditSplash.None)
            };
            foreach (var (control, action) in choices)
            {
                // Every round registers its own responder and opens a fresh dialog, so one
                // dialog's Action never carries into the next.
                Modal.Respond<AboutDlg>(d => Press(d, control));
                var dlg = new AboutDlg(Settings);
                dlg.ShowDialog();
                Assert.Equal(action, dlg.Action);
            }
            Modal.Done();
        }

        [Fact]
        public void AboutDialogTellsTheTrialDaysLeftOrThatTheTrialIsOver()
        {
            string[] texts = new string[2];
            // First the DaysRemaining the settings start with, which the final assertion expects
            // to be 10, then 0. Texts are stored in slot 1 for zero days and slot 0 otherwise, so
            // a start value of 0 would write slot 1 twice and leave slot 0 null.
            foreach (long days in new long[] { Settings.DaysRemaining, 0 })
            {
                Settings.DaysRemaining = days;
                Modal.Respond<AboutDlg>(d =>
                {
                    texts[days == 0 ? 1 : 0] = Modal.Find<LabelControl>(d, "labelControl15").Text;
                    Press(d, "simpleButton1");
                });
                new AboutDlg(Settings).ShowDialog();
            }
            Modal.Done();
            Assert.Equal("You have 10 days remaining on your SmartEdit for Word Trial.", texts[0]);
            Assert.Equal("Your SmartEdit trial has expired.", texts[1]);
        }

        [Fact]
        public void AProjectIsCreatedRenamedAndDeletedAndItsExclusionListUsedByAScan()
        {
            Modal.Respond<SmartEditProjectsDlg>(d =>
            {
                Type(d, "nameEdit", "Novel");
                Press(d, "addButton");
                Type(d, "nameEdit", "Saga");
                Press(d, "renameButton");
                // Registered inside the outer responder so that it is pending when listsButton
                // opens the list dialog for the project; the adverb saved there goes to the
                // project's list, which is why the global ignoredadverbs.txt stays empty.
                Modal.Respond<ExcludeDlg>(x =>
                {
                    Type(x, "memoAdverbs", "quickly");
                    Press(x, "simpleButton2");
                });
                Press(d, "listsButton");
                Press(d, "closeButton");
            });
            var dlg = new SmartEditProjectsDlg(Settings);
            dlg.ShowDialog();
            Modal.Done();
            Assert.Equal("Saga", dlg.SingleProject.Name);
            Assert.Equal(new[] { "Saga" }, ProjectNames());
            Assert.Empty(TestEnvironment.ReadList("ignoredadverbs.txt"));

            // The scan, as PreChecklist prepares it for a Pro user with the project active.
            Settings.IsSmartEditPro = true;
            Settings.SmartEditProSettings.ActiveProject = "Saga";
            // The lists are set up and loaded again after the settings change, because the scan
            // uses the lists already loaded.
            ProjFiles.Setup(Settings);
            ProjFiles.LoadFiles(true);
            var adverbs = Run(Story, SmartEditScans.AdverbsOnly).DocScanner.GetDataList(SmartEditScans.AdverbsOnly).CSList.Select(c => c.Word1);
            // quickly, excluded in Saga's list, drops out of the three adverbs the story otherwise
            // gives.
            Assert.Equal(new[] { "quietly", "really" }, adverbs.OrderBy(k => k));

            Modal.Respond<SmartEditProjectsDlg>(d =>
            {
                // Saga is the only project, at index 0; deleting it also clears the active project
                // name to an empty string.
                Modal.Find<ListBox>(d, "projectList").SelectedIndex = 0;
                Modal.Answer("Delete Project", DialogResult.Yes);
                Press(d, "deleteButton");
                Press(d, "closeButton");
            });
            new SmartEditProjectsDlg(Settings).ShowDialog();
            Modal.Done();
            Assert.Empty(ProjectNames());
            Assert.Equal("", Settings.SmartEditProSettings.ActiveProject);
        }

        private static string[] ProjectNames()
        {
            var list = new SmartEditProProjectsList();
            list.LoadProjects();
            return list.Projects.Select(p => p.Name).ToArray();
        }

        [Fact]
        public void AProjectNameAlreadyTakenIsRefused()
        {
            new SmartEditProProjectsList().AddProject("Novel");
            Modal.Respond<SmartEditProjectsDlg>(d =>
            {
                // Lower-case novel is refused against the existing Novel, so the name check
                // ignores case; the Projects message is answered OK and no project is added.
                Type(d, "nameEdit", "novel");
                Modal.Answer("Projects", DialogResult.OK);
                Press(d, "addButton");
                Press(d, "closeButton");
            });
            var dlg = new SmartEditProjectsDlg(Settings);
            dlg.ShowDialog();
            Modal.Done();
            Assert.Null(dlg.SingleProject);
            Assert.Equal(new[] { "Novel" }, ProjectNames());
        }

        [Fact]
        public void CancellingTheScanProgressStopsTheScan()
        {
            // Size 40 becomes the bar's maximum, and the label names the current check out of
            // NumberOfScans.
            var status = new ScanStatus { NumberOfScans = 2, CurrentScan = 1, Size = 40 };
            var dlg = new ProgressDialog("SmartEdit");
            dlg.SetUp(status);
            // Shown with Show rather than ShowDialog, so the test keeps control and presses Cancel
            // itself.
            dlg.Show();
            dlg.SetUpNewSection();
            dlg.UpdateProgress();
            Assert.Equal("Check 1 of 2", Modal.Find<LabelControl>(dlg, "sectionLabel").Text);
            Assert.Equal(40, Modal.Find<ProgressBar>(dlg, "progressBar").Maximum);

            Press(dlg, "cancelButton");
            // The test hides the form after the press; the assertion rests only on the Stop flag
            // that the press set.
            dlg.Visible = false;
            Assert.True(status.Stop);
        }
    }
}
