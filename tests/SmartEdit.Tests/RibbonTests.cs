/*
 * Drives the add-in end to end. Each test gets a fresh profile and the five-line story opened in a
 * HostWindow whose module is the AddinModule, then clicks ribbon and pane controls that it finds
 * by their private field names through reflection. Dialogs raised by a click are handled by
 * Modal.Run, with one handler per dialog in the order the dialogs appear. Because the module
 * starts as a trial, Scan always puts CloseAbout first. Results are read either from the pane's
 * DocScanner lists or from the grid on the selected results tab, and Dispose closes the host so
 * the add-in's quit path runs after every test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.MSO;
using Core.Engine;
using Core.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using WordHost;
using Xunit;

namespace SmartEdit.Tests
{
    /// <summary>
    /// The add-in as Word runs it: the host stand-in opens the story, creates and connects the
    /// module, and the tests click its ribbon and its results pane as a user would. The add-in
    /// starts in its trial, so the About dialog comes before every scan.
    /// </summary>
    public class RibbonTests : IDisposable
    {
        /// <summary>
        /// Opened on the story file for each test and closed in Dispose, so no state carries
        /// between tests.
        /// </summary>
        private readonly HostWindow Host;
        /// <summary>
        /// The host's module cast to AddinModule, so its private ribbon fields, UserType and
        /// Settings can be reached.
        /// </summary>
        private readonly AddinModule Module;

        public RibbonTests()
        {
            // Reset and the monitored list come before HostWindow.Start so the module loads this
            // profile when it starts; the story is written from ScanTests.Story so both suites
            // scan the same text.
            TestEnvironment.Reset();
            TestEnvironment.WriteList("monitoredwords.txt", "garden");
            string story = Path.Combine(TestEnvironment.Root, "story.txt");
            File.WriteAllLines(story, ScanTests.Story);
            Host = HostWindow.Start(story);
            Module = (AddinModule)Host.Module;
        }

        public void Dispose()
        {
            // Close runs before Dispose so the add-in goes through its quit handling, which
            // SettingsAreSavedWhenWordQuits relies on, before the window is released.
            Host.Close();
            Host.Dispose();
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and
        /// GetValue throw NullReferenceException, and a wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private T Ribbon<T>(string name)
        {
            return Field<T>(Module, name);
        }

        /// <summary>
        /// Ribbon controls used here are either buttons or split buttons; any other type fails the
        /// cast in the else branch.
        /// </summary>
        private void Click(string name)
        {
            object control = Ribbon<object>(name);
            if (control is ADXRibbonButton button) button.PerformClick();
            else ((ADXRibbonSplitButton)control).PerformClick();
        }

        /// <summary>
        /// Single throws unless exactly one RightPane sits in the document area, so repeated opens
        /// and scans must reuse one pane.
        /// </summary>
        private RightPane Pane
        {
            get { return Host.DocumentArea.Controls.OfType<RightPane>().Single(); }
        }

        private T InPane<T>(string name)
        {
            return Field<T>(Pane, name);
        }

        /// <summary>
        /// Checks that the dialog really is AboutDlg before pressing simpleButton1, so an
        /// unexpected dialog fails the test instead of being dismissed.
        /// </summary>
        private static void CloseAbout(Form about)
        {
            Assert.IsType<AboutDlg>(about);
            Modal.Click(Modal.Find<Control>(about, "simpleButton1"));
        }

        /// <summary>Clicks a check's ribbon button and closes the trial's About dialog first.</summary>
        private void Scan(string button, params Action<Form>[] then)
        {
            // CloseAbout is put ahead of the caller's handlers because each dialog goes to the
            // next handler in order: Scan(b, box) closes About and then passes the following
            // dialog to box.
            Modal.Run(() => Click(button), new Action<Form>[] { CloseAbout }.Concat(then).ToArray());
        }

        /// <summary>
        /// Copies the grid's DataSource into a list; a null DataSource makes Cast throw.
        /// </summary>
        private static List<object> Rows(Control grid)
        {
            return ((IEnumerable)((GridControl)grid).DataSource).Cast<object>().ToList();
        }

        /// <summary>
        /// Result rows have different types, so the shown text comes from the first of Word1,
        /// DisplayType or WordCount that the row has. A sentence length row gives its count as
        /// text, such as "13", and a row with none of the three throws.
        /// </summary>
        private static string Shown(object row)
        {
            var property = row.GetType().GetProperty("Word1") ?? row.GetType().GetProperty("DisplayType") ?? row.GetType().GetProperty("WordCount");
            return property.GetValue(row).ToString();
        }

        /// <summary>
        /// Reads the document text between the Word selection's start and end, which is how the
        /// navigation tests see what a click selected.
        /// </summary>
        private string Selected()
        {
            var selection = Host.Word.Selection;
            return Host.Word.ActiveDocument.Range(selection.Start, selection.End).Text;
        }

        /// <summary>The grid that the pane shows for the active category, and what it lists.</summary>
        private List<string> ShownResults(out GridControl grid)
        {
            // Each category has its own tab page, so the grid is looked up inside the selected
            // page; Single fails if that page holds no grid or more than one.
            var page = InPane<XtraTabControl>("xtraTabControlResults").SelectedTabPage;
            grid = Modal.All(page).OfType<GridControl>().Single();
            return Rows(grid).Select(Shown).ToList();
        }

        [Fact]
        public void StartShowsTheTrialRibbon()
        {
            // Before any scan the trial shows only the license group among these, and nextButton
            // and exclusionAddButton start disabled.
            Assert.True(Ribbon<ADXRibbonGroup>("licenseGroup").Visible);
            Assert.False(Ribbon<ADXRibbonGroup>("adxRibbonGroup4").Visible);
            Assert.False(Ribbon<ADXRibbonGroup>("adxRibbonGroup7").Visible);
            Assert.False(Ribbon<ADXRibbonGroup>("adxRibbonGroup8").Visible);
            Assert.False(Ribbon<ADXRibbonButton>("nextButton").Enabled);
            Assert.False(Ribbon<ADXRibbonButton>("exclusionAddButton").Enabled);
            Assert.Equal(SmartEditUserType.Trial, Module.UserType);
            Assert.False(Pane.Visible);
        }

        [Fact]
        public void OpenButtonAndThePanesCloseButtonShowAndHideThePane()
        {
            // openButton acts as a toggle: its Pressed state must follow the pane's visibility in
            // both directions.
            Click("openButton");
            Assert.True(Pane.Visible);
            Assert.True(Ribbon<ADXRibbonButton>("openButton").Pressed);

            // The close button has no field to look up, so it is taken as the only parented,
            // visible Button that is 18 pixels wide.
            var close = Modal.All(Pane).OfType<Button>().Single(b => b.Parent != null && b.Visible && b.Size.Width == 18);
            close.PerformClick();
            Assert.False(Pane.Visible);
            Assert.False(Ribbon<ADXRibbonButton>("openButton").Pressed);

            // Reopening shows that the close button only hid the pane, which can be shown again.
            Click("openButton");
            Assert.True(Pane.Visible);
        }

        [Fact]
        public void RunChecksHonoursRunChecksAgainst()
        {
            // Prose only also releases downBtnAll. The scan then finds quickly and quietly, which
            // lie outside the quotes, but not really, which lies inside the quoted speech.
            Click("downBtnProse");
            Assert.False(Ribbon<ADXRibbonButton>("downBtnAll").Pressed);
            Scan("adxRibbonButton1");
            Assert.Equal(SmartEditScans.Words, Pane.ActiveResults);
            // OrderBy makes the check independent of the order in which the counter list holds its
            // items.
            Assert.Equal(new[] { "quickly", "quietly" }, Pane.DocScanner.AdverbCounterList.CSList.Select(c => c.Word1).OrderBy(w => w));
            Assert.True(Pane.PunctuationObj.AnyResults());

            // With dialogue only, just the quoted adverb remains, and the two run-against buttons
            // behave as a pair: pressing one releases the other.
            Click("downBtnDialog");
            Scan("adxRibbonButton1");
            Assert.Equal(new[] { "really" }, Pane.DocScanner.AdverbCounterList.CSList.Select(c => c.Word1));
            Assert.True(Ribbon<ADXRibbonButton>("downBtnDialog").Pressed);
            Assert.False(Ribbon<ADXRibbonButton>("downBtnProse").Pressed);
        }

        [Fact]
        public void EachCheckButtonShowsItsResultsInThePane()
        {
            // Each entry pairs a button with the category the pane must switch to and one text its
            // grid must list. "13" is the word count of the second story sentence: She, walked,
            // in, the, garden, and, the, rain, fell, quickly, on, the, roof.
            var checks = new (string Button, SmartEditScans Shows, string Finds)[]
            {
                ("adxRibbonButton4", SmartEditScans.Words, "the"),
                ("adxRibbonButton5", SmartEditScans.Phrases, "in the garden"),
                ("adxRibbonButton6", SmartEditScans.SentenceStarters, "She walked"),
                ("adxRibbonButton7", SmartEditScans.SentenceLength, "13"),
                ("adxRibbonButton8", SmartEditScans.Punctuation, "Exclamation marks"),
                ("adxRibbonButton9", SmartEditScans.Adverbs, "quickly"),
                ("adxRibbonButton10", SmartEditScans.Monitored, "garden"),
                ("adxRibbonButton11", SmartEditScans.Redundancies, "free gift"),
                ("adxRibbonButton12", SmartEditScans.Misused, "affect"),
                ("adxRibbonButton13", SmartEditScans.Cliches, "at the end of the day"),
                ("adxRibbonButton14", SmartEditScans.Tags, "said"),
                ("adxRibbonButton15", SmartEditScans.ProperNouns, "Tom Baker"),
                ("adxRibbonButton16", SmartEditScans.Acronyms, "NASA"),
                ("adxRibbonButton17", SmartEditScans.Profanity, "damn"),
                ("adxRibbonButton18", SmartEditScans.Foreign, "deja vu"),
            };
            // All fifteen checks run one after another on the same host, so each scan must switch
            // the pane to its own category.
            foreach (var check in checks)
            {
                Scan(check.Button);
                Assert.True(Pane.Visible, check.Button);
                Assert.Equal(check.Shows, Pane.ActiveResults);
                Assert.Contains(check.Finds, ShownResults(out _));
            }
        }

        [Fact]
        public void GroupButtonsRunTheirChecksAndAScanFindingNothingSaysSo()
        {
            // The split buttons run groups of checks. Split button 2 fills phrases and leaves
            // adverbs empty, and split button 4 leaves the words list at zero, so a group scan
            // keeps no results from checks it did not run.
            Scan("adxRibbonSplitButton2");
            Assert.Equal(SmartEditScans.Words, Pane.ActiveResults);
            Assert.Equal(1, Pane.DocScanner.PhraseCounterList.Count());
            Assert.Equal(0, Pane.DocScanner.AdverbCounterList.Count());

            Scan("adxRibbonSplitButton4");
            Assert.Equal(SmartEditScans.Adverbs, Pane.ActiveResults);
            Assert.Equal(0, Pane.DocScanner.WordCounterList.Count());
            Assert.Equal(1, Pane.DocScanner.ForeignWordCounter.Count());

            Scan("adxRibbonSplitButton3");
            Assert.Equal(SmartEditScans.Punctuation, Pane.ActiveResults);
            Assert.NotEmpty(Pane.DocScanner.SentenceLengths);

            // The ignore list is written while the add-in runs and is honoured by the next scan.
            // With the story's only foreign phrase ignored, the scan finds nothing and shows a
            // message box after About, whose text is kept before OK is pressed.
            TestEnvironment.WriteList("ignoredforeignwords.txt", "deja vu");
            string message = null;
            Scan("adxRibbonButton18", box =>
            {
                message = Modal.Message(box);
                Modal.Click(box, "OK");
            });
            Assert.Equal("There were no results for the selected checks.", message);
        }

        [Fact]
        public void ThePaneBrowsesCategoriesAndTheOccurrencesOfEachResult()
        {
            // A full scan opens on the first combo entry, and the word tree is expected to hold
            // ten nodes for this story.
            Scan("adxRibbonButton1");
            var combo = InPane<ComboBoxEdit>("comboBoxResults");
            Assert.Equal(0, combo.SelectedIndex);
            Assert.Equal(10, InPane<TreeList>("treeListWordsResults").Nodes.Count);

            // The pane's own next and back buttons follow the combo order, Words then Phrases;
            // back is disabled on the first category.
            InPane<SimpleButton>("nextButton").PerformClick();
            Assert.Equal(SmartEditScans.Phrases, Pane.ActiveResults);
            Assert.Equal(1, combo.SelectedIndex);
            InPane<SimpleButton>("backButton").PerformClick();
            Assert.Equal(SmartEditScans.Words, Pane.ActiveResults);
            Assert.False(InPane<SimpleButton>("backButton").Enabled);

            // Setting the combo index directly also switches category; index 2 is Adverbs for this
            // scan.
            combo.SelectedIndex = 2;
            Assert.Equal(SmartEditScans.Adverbs, Pane.ActiveResults);
            ShownResults(out GridControl adverbs);
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)adverbs.MainView;
            // Focusing grid row 1 loads that result's occurrences into the adverb tree, whose
            // first node must be the first paragraph of counter item 1.
            view.FocusedRowHandle = 1;
            var tree = InPane<TreeList>("treeListAdverbs");
            var occurrence = (ParagraphInfo)tree.GetDataRecordByNode(tree.Nodes[0]);
            Assert.Equal(Pane.DocScanner.AdverbCounterList.GetItem(1).ParagraphList[0], occurrence);

            // Refresh reruns only the active check, going through About again, so the words list
            // is empty afterwards and no next category is left.
            Modal.Run(() => InPane<SimpleButton>("refreshCheckBtn").PerformClick(), CloseAbout);
            Assert.Equal(SmartEditScans.Adverbs, Pane.ActiveResults);
            Assert.Equal(0, Pane.DocScanner.WordCounterList.Count());
            Assert.False(InPane<SimpleButton>("nextButton").Enabled);
        }

        [Fact]
        public void NextPreviousF6F7AndDoubleClickSelectTheResultInTheDocument()
        {
            // Cliches are scanned before words so that more than one set of results exists; the
            // word results are active when the navigation starts.
            Scan("adxRibbonButton13");
            Scan("adxRibbonButton4");
            var tree = InPane<TreeList>("treeListWordsResults");
            Click("nextButton");
            Click("nextButton");
            Click("nextButton");
            // Three next clicks select the whole second story sentence, and prev goes back to the
            // first.
            Assert.Equal("She walked in the garden and the rain fell quickly on the roof", Selected());
            Click("prevButton");
            Assert.Equal("She walked to the garden with Tom Baker at the end of the day", Selected());

            // OnKeyDown is protected, so it is invoked through reflection to deliver keys as if
            // typed; the assertions show F6 moves forward and F7 moves back.
            var keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            keyDown.Invoke(tree, new object[] { new KeyEventArgs(Keys.F6) });
            Assert.Equal("She walked in the garden and the rain fell quickly on the roof", Selected());
            keyDown.Invoke(tree, new object[] { new KeyEventArgs(Keys.F7) });
            Assert.Equal("She walked to the garden with Tom Baker at the end of the day", Selected());

            var row = ((DataGridView)tree).GetRowDisplayRectangle(8, false);
            // The cursor is put 10 pixels into the row at half its height before OnDoubleClick is
            // raised, because the EventArgs passed carries no position.
            Cursor.Position = tree.PointToScreen(new System.Drawing.Point(row.X + 10, row.Y + row.Height / 2));
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { EventArgs.Empty });
            Assert.Equal("Nobody could affect the outcome", Selected());
        }

        [Fact]
        public void ExcludingAResultWritesItsListAndRemovesIt()
        {
            // Focusing the adverb grid enables the ribbon exclusion button; excluding the focused
            // result, quickly, leaves quietly and really.
            Scan("adxRibbonButton9");
            ShownResults(out GridControl grid);
            grid.Focus();
            Assert.True(Ribbon<ADXRibbonButton>("exclusionAddButton").Enabled);
            Click("exclusionAddButton");
            Assert.Equal(new[] { "quietly", "really" }, ShownResults(out _).OrderBy(w => w));

            // Ctrl+E on the grid and then the context menu item exclude the other two adverbs. All
            // three go to the profile's ignored adverbs list, while the installed copy of that
            // file stays empty.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new KeyEventArgs(Keys.Control | Keys.E) });
            Assert.Single(ShownResults(out _));

            InPane<ToolStripMenuItem>("toolStripMenuItem1").PerformClick();
            Assert.Empty(ShownResults(out _));
            Assert.Equal(3, TestEnvironment.ReadList("ignoredadverbs.txt").Length);
            Assert.Empty(File.ReadAllLines(TestEnvironment.InstalledFiles + "ignoredadverbs.txt"));

            // Dialogue tags have a separate list, ignoreddialogtags.txt, which the same ribbon
            // button writes when the tags grid has focus.
            Scan("adxRibbonButton14");
            Assert.Equal(new[] { "said" }, ShownResults(out GridControl tags));
            tags.Focus();
            Assert.True(Ribbon<ADXRibbonButton>("exclusionAddButton").Enabled);
            Click("exclusionAddButton");
            Assert.Empty(ShownResults(out _));
            Assert.Equal(new[] { "said" }, TestEnvironment.ReadList("ignoreddialogtags.txt"));
        }

        [Fact]
        public void MonitoredWordsAndExclusionListsDialogsSaveTheLists()
        {
            // The memo takes one word per line; the list read back is garden then rain, not the
            // order typed.
            Modal.Run(() => Click("monitoredButton"), f =>
            {
                Modal.Find<Control>(f, "memoEdit1").Text = "rain\r\ngarden";
                Modal.Click(f, "OK");
            });
            Assert.Equal(new[] { "garden", "rain" }, TestEnvironment.ReadList("monitoredwords.txt"));

            Modal.Run(() => Click("exclusionListsButton"), f =>
            {
                // The exclusion lists dialog has a memo per list; simpleButton2 saves, and the
                // cliches memo goes to ignoredcliches.txt.
                Modal.Find<Control>(f, "memoCliches").Text = "crystal clear";
                Modal.Click(Modal.Find<Control>(f, "simpleButton2"));
            });
            Assert.Equal(new[] { "crystal clear" }, TestEnvironment.ReadList("ignoredcliches.txt"));
        }

        [Fact]
        public void PreferencesAreSavedAndThePaneShowsPositions()
        {
            // A word scan comes first so that the words tree exists and its position column can be
            // checked once the preference is on.
            Scan("adxRibbonButton4");
            string message = null;
            // Two dialogs follow: the preferences form, then a message box saying the update
            // check, turned on here, could not be made.
            Modal.Run(() => Click("prefsButton"), f =>
            {
                Modal.Find<CheckBox>(f, "ShowWordParagraphPosition").Checked = true;
                Modal.Find<NumericUpDown>(f, "WordOcc").Value = 3;
                Modal.Find<CheckBox>(f, "CheckForUpdates").Checked = true;
                Modal.Click(Modal.Find<Control>(f, "okButton"));
            }, box =>
            {
                message = Modal.Message(box);
                Modal.Click(box, "OK");
            });
            Assert.True(InPane<DevExpress.XtraTreeList.Columns.TreeListColumn>("treeListColumn16").Visible);
            // A new EngineSettings read from disk shows that the values were written out, not only
            // held by the module.
            var saved = new EngineSettings();
            saved.ReadSettings();
            Assert.Equal(3, saved.WordOcc);
            Assert.True(saved.ShowWordParagraphPosition);
            Assert.Equal("Unable to check for updates at this time.", message);
        }

        [Fact]
        public void AboutDialogOpensTheLicenceDialogWhichRefusesAWrongKey()
        {
            // About's simpleButton2 opens the licence dialog, where a wrong key is typed.
            // Modal.Answer answers the "Licence" message box with OK in advance so the refusal
            // does not block, and cancel then closes the dialog.
            Modal.Run(() => Click("aboutButton"), about => Modal.Click(Modal.Find<Control>(about, "simpleButton2")), licence =>
            {
                Modal.Find<Control>(licence, "keyEdit").Text = "NOT-A-KEY";
                Modal.Find<Control>(licence, "userEdit").Text = "Ann Writer";
                Modal.Answer("Licence", DialogResult.OK);
                Modal.Click(Modal.Find<Control>(licence, "okButton"));
                Modal.Click(Modal.Find<Control>(licence, "cancelButton"));
            });
            // The refused key leaves the trial state, the license group and the absence of the
            // licence file unchanged.
            Assert.Equal(SmartEditUserType.Trial, Module.UserType);
            Assert.True(Ribbon<ADXRibbonGroup>("licenseGroup").Visible);
            Assert.False(File.Exists(Module.Settings.WorkingFolder + "lcf.selc"));
        }

        [Fact]
        public void AnExpiredTrialBlocksScans()
        {
            // The running host is closed first, and a trial record is then written encrypted to
            // the hidden OS folder, so the second host reads it at start and reports TrialExpired.
            Host.Close();
            var trial = new List<string> { "20200101", "20200111", "11" };
            GLS.WriteEncryptedFile(trial, GLS.GetOsFolder(OS_FOLDERS.HIDDEN_FOLDER) + "sefx1.setr");
            using (var expired = HostWindow.Start(Path.Combine(TestEnvironment.Root, "story.txt")))
            {
                var module = (AddinModule)expired.Module;
                Assert.Equal(SmartEditUserType.TrialExpired, module.UserType);
                string text = null;
                // In the expired state a check button still opens About, whose label carries the
                // expiry text, and LocalObject stays null, so no scan ran.
                Modal.Run(() => Field<ADXRibbonButton>(module, "adxRibbonButton1").PerformClick(), about =>
                {
                    text = Modal.Find<LabelControl>(about, "labelControl15").Text;
                    CloseAbout(about);
                });
                Assert.Equal("Your SmartEdit trial has expired.", text);
                Assert.Null(module.LocalObject);
                expired.Close();
            }
        }

        [Fact]
        public void CheckForUpdatesFromTheAboutDialogOffersANewerVersion()
        {
            string message = null;
            // The local server reports a version well above the add-in's. Config.UpdatesAddress is
            // pointed at it so the About dialog's updates button asks this server.
            using (var server = new UpdatesTests.LocalServer(HttpStatusCode.OK, "{\"LatestVersion\":\"9.0\",\"DownloadURL\":\"http://127.0.0.1/get\"}"))
            {
                Core.Common.Config.UpdatesAddress = server.Address;
                Modal.Run(() => Click("aboutButton"), about => Modal.Click(Modal.Find<Control>(about, "updatesButton")), box =>
                {
                    message = Modal.Message(box);
                    // Declining the download still leaves LastUpdatedDate set to today's date in
                    // short form.
                    Modal.Click(box, "No");
                });
            }
            Assert.Equal("A new version of SmartEdit is available. Do you want to download?", message);
            Assert.Equal(DateTime.Now.ToShortDateString(), Module.Settings.LastUpdatedDate);
        }

        [Fact]
        public void SettingsAreSavedWhenWordQuits()
        {
            // Changed in memory only; closing the host must write it to settings.dat as the
            // lowercase key=value pair asserted below.
            Module.Settings.ShowPhraseParagraphPosition = true;
            string settings = Module.Settings.WorkingFolder + "settings.dat";
            Host.Close();
            Assert.Contains("showphraseparagraphposition=true", File.ReadAllText(settings));
        }

        /// <summary>The Pro edition, reached behind the licence check for the test: no key is made.</summary>
        private void BecomePro()
        {
            Module.Settings.LicenseStatus = LicenseStatus.LicensedPro;
            Module.Settings.IsSmartEditPro = true;
            var pro = Module.Settings.SmartEditProSettings;
            // Reports go to the test root as report.docx and are not opened after creation, so the
            // test can read the file and no viewer starts.
            pro.ReportSaveFolder = TestEnvironment.Root;
            pro.ReportFileName = "report";
            pro.ReportType = 1;
            pro.OpenReportAfterCreation = false;
        }

        [Fact]
        public void ProReportsAreSavedAndPrinted()
        {
            BecomePro();
            Scan("adxRibbonButton1");
            // The report split button is expected to be enabled once results exist.
            // adxRibbonButton26 saves through a dialog answered with Save, and adxRibbonButton30
            // opens a print preview whose only label gives the page count.
            Assert.True(Ribbon<ADXRibbonSplitButton>("adxRibbonSplitButton6").Enabled);
            Modal.Run(() => Click("adxRibbonButton26"), save => Modal.Click(save, "Save"));
            string report = Path.Combine(TestEnvironment.Root, "report.docx");
            Assert.Contains("Repeated words", ReportDocuments.Paragraphs(report));

            string pages = null;
            Modal.Run(() => Click("adxRibbonButton30"), preview =>
            {
                pages = Modal.All(preview).OfType<Label>().Single().Text;
                Modal.Click(preview, "Close");
            });
            Assert.StartsWith("Page 1 of ", pages);
        }

        [Fact]
        public void ReportOptionsAreSaved()
        {
            BecomePro();
            Modal.Run(() => Click("adxRibbonButton31"), options =>
            {
                Modal.Find<CheckBox>(options, "ReportAddStartPage").Checked = false;
                // The editor name is typed with a leading and a trailing space and must come back
                // trimmed; a fresh ProSettings.Load reads what was persisted.
                Modal.Find<Control>(options, "ReportEditor").Text = " Jo Editor ";
                Modal.Click(Modal.Find<Control>(options, "okButton"));
            });
            var saved = new Core.Common.Settings.ProSettings();
            saved.Load();
            Assert.False(saved.ReportAddStartPage);
            Assert.Equal("Jo Editor", saved.ReportEditor);
        }

        [Fact]
        public void AProjectMadeInManageProjectsBecomesActiveAndTakesItsExclusions()
        {
            // Adding the project in Manage Projects lists it ahead of No Active Project in the
            // ribbon drop-down and makes it the active project.
            BecomePro();
            Modal.Run(() => Click("adxRibbonButton34"), projects =>
            {
                Modal.Find<Control>(projects, "nameEdit").Text = "Novel";
                Modal.Click(Modal.Find<Control>(projects, "addButton"));
                Modal.Click(Modal.Find<Control>(projects, "closeButton"));
            });
            var dropDown = Ribbon<ADXRibbonDropDown>("adxRibbonDropDown1");
            Assert.Equal(new[] { "Novel", "No Active Project" }, dropDown.Items.Select(i => i.Caption));
            Assert.Equal("Novel", Module.GetActiveProject());

            Scan("adxRibbonButton9");
            ShownResults(out GridControl grid);
            grid.Focus();
            // Ctrl+Shift+E is the project-level exclusion. The user's ignored adverbs list stays
            // empty, yet the rescan finds 2 adverbs instead of 3, so the exclusion is held by the
            // active project.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new KeyEventArgs(Keys.Control | Keys.Shift | Keys.E) });
            Assert.Empty(TestEnvironment.ReadList("ignoredadverbs.txt"));
            Scan("adxRibbonButton9");
            Assert.Equal(2, Pane.DocScanner.AdverbCounterList.Count());
        }

        [Fact]
        public void AProLicenceKeyThatIsWrongIsRefused()
        {
            // The Pro licence dialog opens straight from adxRibbonButton36 with no About step; the
            // wrong key is refused and no licence file is written.
            BecomePro();
            Modal.Run(() => Click("adxRibbonButton36"), licence =>
            {
                Modal.Find<Control>(licence, "keyEdit").Text = "NOT-A-PRO-KEY";
                Modal.Find<Control>(licence, "userEdit").Text = "Ann Writer";
                Modal.Answer("Licence", DialogResult.OK);
                Modal.Click(Modal.Find<Control>(licence, "okButton"));
                Modal.Click(Modal.Find<Control>(licence, "cancelButton"));
            });
            Assert.False(File.Exists(Module.Settings.WorkingFolder + "lcf.selc"));
        }
    }
}
