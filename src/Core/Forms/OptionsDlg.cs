/*
 * Builds the preferences dialog from SettingsDlg's field helpers, each bound by name to a property
 * of EngineSettings. No save action is passed, so OK only writes the values into the settings
 * object and the caller must save them. CheckForUpdates is for the caller to read after the dialog
 * closes.
 */
using System.Windows.Forms;
using Core.Engine;
using DevExpress.XtraEditors;

namespace Core.Forms
{
    /// <summary>
    /// The preferences: what the repeated words and phrases checks report, the paragraph
    /// positions in the results, the use of the writer's exclusion lists, and an update check.
    /// The caller saves the settings.
    /// </summary>
    public class OptionsDlg : SettingsDlg
    {
        private readonly NumericUpDown PhraseStart;
        private readonly NumericUpDown PhraseEnd;
        private readonly CheckBox UpdatesBox;

        /// <summary>The user asked for an update check now.</summary>
        public bool CheckForUpdates
        {
            get { return UpdatesBox.Checked; }
        }

        public OptionsDlg(EngineSettings settings) : base("SmartEdit Preferences", settings, null)
        {
            AddHeading("Repeated words and phrases");
            // The field refuses counts below 2, and a stored value outside 2–999 is clamped when
            // shown.
            AddNumber("WordOcc", "Words used at least (times)", 2, 999);
            AddNumber("PhraseOcc", "Phrases used at least (times)", 2, 999);
            // The two phrase length fields are kept so Valid can compare them.
            PhraseStart = AddNumber("PhraseStart", "Phrases from (words)", 2, 50);
            PhraseEnd = AddNumber("PhraseEnd", "Phrases up to (words)", 2, 50);
            AddCheck("ShowWordParagraphPosition", "Show paragraph positions of words");
            AddCheck("ShowPhraseParagraphPosition", "Show paragraph positions of phrases");
            AddHeading("Leave out my excluded entries from");
            AddCheck("WordList", "Repeated words");
            AddCheck("PhraseList", "Repeated phrases");
            AddCheck("AdverbsList", "Adverbs");
            AddCheck("MisusedList", "Misused words");
            AddCheck("ClichesList", "Clichés");
            AddCheck("RedundanciesList", "Redundancies");
            AddCheck("ProfanityList", "Profanity");
            AddCheck("TagsList", "Dialogue tags");
            AddCheck("ProperNounsList", "Proper nouns");
            AddCheck("AcronymsList", "Acronyms");
            AddCheck("StartersList", "Sentence starts");
            AddCheck("ForeignWordsList", "Foreign words");
            AddHeading("Updates");
            // Added with AddField, so it has no writer and never touches the settings.
            UpdatesBox = new CheckBox { Name = "CheckForUpdates", Text = "Check for updates now", AutoSize = true };
            AddField(UpdatesBox);
        }

        protected override bool Valid()
        {
            // Equal lengths pass, e.g. from 3 to 3; from 5 to 3 is refused, the dialog stays open
            // and nothing is written.
            if (PhraseStart.Value <= PhraseEnd.Value) return true;
            XtraMessageBox.Show("The shortest phrase can't be longer than the longest.", "Preferences", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
