using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.Common.Settings;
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

        private static void Type(Form form, string name, string text)
        {
            Modal.Find<Control>(form, name).Text = text;
        }

        private static void Press(Form form, string name)
        {
            Modal.Click(Modal.Find<Control>(form, name));
        }

        [Fact]
        public void Exclusion_lists_are_saved_trimmed_and_sorted()
        {
            var files = LoadProjectFiles();
            Modal.Respond<ExcludeDlg>(d =>
            {
                Type(d, "memoRepeatedWords", "very\r\n  really \r\n\r\n");
                Type(d, "memoAcronyms", "nasa");
                Press(d, "simpleButton2");
            });
            var dlg = new ExcludeDlg(files, Settings, null);

            Assert.Equal(DialogResult.OK, dlg.ShowDialog());
            Modal.Done();
            Assert.Equal(new[] { "really", "very" }, TestEnvironment.ReadList("ignoredwords.txt"));
            Assert.Equal(new[] { "nasa" }, TestEnvironment.ReadList("ignoredacronyms.txt"));
            Assert.True(dlg.CaseChange);
        }

        [Fact]
        public void Closing_the_exclusion_lists_unsaved_asks_and_No_keeps_the_file()
        {
            TestEnvironment.WriteList("ignoredwords.txt", "very");
            var files = LoadProjectFiles();
            Modal.Respond<ExcludeDlg>(d =>
            {
                Type(d, "memoRepeatedWords", "really");
                Modal.Answer("Information", DialogResult.No);
                Press(d, "simpleButton1");
            });

            Assert.Equal(DialogResult.Cancel, new ExcludeDlg(files, Settings, null).ShowDialog());
            Modal.Done();
            Assert.Equal(new[] { "very" }, TestEnvironment.ReadList("ignoredwords.txt"));
        }

        [Fact]
        public void Monitored_words_are_saved()
        {
            var files = LoadProjectFiles();
            Modal.Respond<ListsDlg>(d =>
            {
                Type(d, "memoEdit1", "rain\r\ngarden");
                Press(d, "simpleButton1");
            });
            new ListsDlg(files, null).ShowDialog();

            Modal.Done();
            Assert.Equal(new[] { "garden", "rain" }, TestEnvironment.ReadList("monitoredwords.txt"));
            Assert.Equal(new[] { "garden", "rain" }, files.MonitoredWords);
        }

        [Fact]
        public void Preferences_are_saved_and_read_back()
        {
            Modal.Respond<OptionsDlg>(d =>
            {
                Modal.Find<NumericUpDown>(d, "WordOcc").Value = 7;
                Modal.Find<NumericUpDown>(d, "PhraseEnd").Value = 6;
                Modal.Find<CheckBox>(d, "ShowWordParagraphPosition").Checked = true;
                Modal.Find<CheckBox>(d, "AdverbsList").Checked = false;
                Modal.Find<CheckBox>(d, "CheckForUpdates").Checked = true;
                Press(d, "okButton");
            });
            var dlg = new OptionsDlg(Settings);
            Assert.Equal(DialogResult.OK, dlg.ShowDialog());
            Settings.SaveSettings();

            Modal.Done();
            Assert.True(dlg.CheckForUpdates);
            var read = new EngineSettings();
            read.ReadSettings();
            Assert.Equal(7, read.WordOcc);
            Assert.Equal(6, read.PhraseEnd);
            Assert.True(read.ShowWordParagraphPosition);
            Assert.False(read.ShowPhraseParagraphPosition);
            Assert.False(read.AdverbsList);
            Assert.True(read.WordList);
        }

        [Fact]
        public void Preferences_refuse_a_shortest_phrase_longer_than_the_longest()
        {
            Modal.Respond<OptionsDlg>(d =>
            {
                Modal.Find<NumericUpDown>(d, "PhraseStart").Value = 8;
                Modal.Find<NumericUpDown>(d, "PhraseEnd").Value = 5;
                Modal.Answer("Preferences", DialogResult.OK);
                Press(d, "okButton");
                Press(d, "cancelButton");
            });

            Assert.Equal(DialogResult.Cancel, new OptionsDlg(Settings).ShowDialog());
            Modal.Done();
            Assert.Equal(3, Settings.PhraseStart);
            Assert.Equal(10, Settings.PhraseEnd);
        }

        [Fact]
        public void About_dialog_names_each_choice_as_AddinModule_reads_it()
        {
            var choices = new[]
            {
                ("homeButton", SmartEditSplash.Home), ("supportButton", SmartEditSplash.Support),
                ("simpleButton2", SmartEditSplash.Licence), ("labelControl16", SmartEditSplash.Buy),
                ("updatesButton", SmartEditSplash.Updates), ("simpleButton1", SmartEditSplash.None)
            };
            foreach (var (control, action) in choices)
            {
                Modal.Respond<AboutDlg>(d => Press(d, control));
                var dlg = new AboutDlg(Settings);
                dlg.ShowDialog();
                Assert.Equal(action, dlg.Action);
            }
            Modal.Done();
        }

        [Fact]
        public void About_dialog_tells_the_trial_days_left_or_that_the_trial_is_over()
        {
            string[] texts = new string[2];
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
        public void A_wrong_licence_key_is_refused_and_nothing_is_written()
        {
            Modal.Respond<LicenseDialog>(d =>
            {
                Type(d, "keyEdit", "WRONG-KEY1");
                Type(d, "userEdit", "Ann Writer");
                Modal.Answer("Licence", DialogResult.OK);
                Press(d, "okButton");
                Press(d, "cancelButton");
            });

            Assert.Equal(DialogResult.Cancel, new LicenseDialog(Settings, false).ShowDialog());
            Modal.Done();
            Assert.False(File.Exists(Settings.WorkingFolder + "lcf.selc"));
            Assert.Equal(LicenseStatus.Trial, Settings.LicenseStatus);
            Assert.False(Settings.LicenseValid);
        }

        [Fact]
        public void Report_options_are_saved()
        {
            Modal.Respond<ProOptionsDlg>(d =>
            {
                Modal.Find<CheckBox>(d, "ReportAddLogo").Checked = false;
                Modal.Find<CheckBox>(d, "DefaultResultsProf").Checked = false;
                Type(d, "ReportEditor", " Jo Editor ");
                Press(d, "okButton");
            });
            new ProOptionsDlg(Settings.SmartEditProSettings).ShowDialog();

            Modal.Done();
            var read = new ProSettings();
            read.Load();
            Assert.False(read.ReportAddLogo);
            Assert.False(read.DefaultResultsProf);
            Assert.True(read.DefaultResultsForeign);
            Assert.Equal("Jo Editor", read.ReportEditor);
        }

        [Fact]
        public void A_project_is_created_renamed_and_deleted_and_its_exclusion_list_used_by_a_scan()
        {
            Modal.Respond<SmartEditProjectsDlg>(d =>
            {
                Type(d, "nameEdit", "Novel");
                Press(d, "addButton");
                Type(d, "nameEdit", "Saga");
                Press(d, "renameButton");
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
            ProjFiles.Setup(Settings);
            ProjFiles.LoadFiles(true);
            var adverbs = Run(Story, SmartEditScans.AdverbsOnly).DocScanner.GetDataList(SmartEditScans.AdverbsOnly).CSList.Select(c => c.Word1);
            Assert.Equal(new[] { "quietly", "really" }, adverbs.OrderBy(k => k));

            Modal.Respond<SmartEditProjectsDlg>(d =>
            {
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
        public void A_project_name_already_taken_is_refused()
        {
            new SmartEditProProjectsList().AddProject("Novel");
            Modal.Respond<SmartEditProjectsDlg>(d =>
            {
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
        public void Cancelling_the_scan_progress_stops_the_scan()
        {
            var status = new ScanStatus { NumberOfScans = 2, CurrentScan = 1, Size = 40 };
            var dlg = new ProgressDialog("SmartEdit");
            dlg.SetUp(status);
            dlg.Show();
            dlg.SetUpNewSection();
            dlg.UpdateProgress();
            Assert.Equal("Check 1 of 2", Modal.Find<LabelControl>(dlg, "sectionLabel").Text);
            Assert.Equal(40, Modal.Find<ProgressBar>(dlg, "progressBar").Maximum);

            Press(dlg, "cancelButton");
            dlg.Visible = false;
            Assert.True(status.Stop);
        }
    }
}
