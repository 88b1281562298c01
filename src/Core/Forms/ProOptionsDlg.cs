/*
 * Lists the Pro report layout options and which result kinds a report includes, each check bound
 * to the ProSettings property of its name. Passing settings.Save makes OK write the fields and
 * then rewrite prosettings.dat at once.
 */
using Core.Common.Settings;

namespace Core.Forms
{
    /// <summary>The report options of the Pro edition, saved when accepted.</summary>
    public class ProOptionsDlg : SettingsDlg
    {
        public ProOptionsDlg(ProSettings settings) : base("Report Options", settings, settings.Save)
        {
            AddHeading("Report layout");
            AddCheck("ReportAddStartPage", "Title page");
            AddCheck("ReportAddLogo", "Logo");
            AddCheck("ReportAddProjectTitle", "Project title");
            AddCheck("ReportAddDate", "Date");
            AddCheck("ReportAddEditor", "Editor");
            // The editor's name is stored trimmed and may be empty.
            AddText("ReportEditor", "Editor's name");
            AddCheck("ReportAddCountColumn", "Count column");
            AddCheck("ReportAddNotesColumn", "Notes column");
            AddCheck("OpenReportAfterCreation", "Open the report when written");
            AddHeading("Results in a report");
            // These names must match bool properties exactly, since AddCheck casts the current
            // value to bool when it builds the box.
            AddCheck("DefaultResultsWords", "Repeated words");
            AddCheck("DefaultResultsPhrases", "Repeated phrases");
            AddCheck("DefaultResultsSenStart", "Sentence starts");
            AddCheck("DefaultResultsSenLength", "Sentence lengths");
            AddCheck("DefaultResultsPunctuation", "Punctuation");
            AddCheck("DefaultResultsAdverbs", "Adverbs");
            AddCheck("DefaultResultsMonitored", "Monitored words");
            AddCheck("DefaultResultsRedundancies", "Redundancies");
            AddCheck("DefaultResultsMisused", "Misused words");
            AddCheck("DefaultResultsCliches", "Clichés");
            AddCheck("DefaultResultsTags", "Dialogue tags");
            AddCheck("DefaultResultsProperNouns", "Proper nouns");
            AddCheck("DefaultResultsAcronyms", "Acronyms");
            AddCheck("DefaultResultsProf", "Profanity");
            AddCheck("DefaultResultsForeign", "Foreign words");
        }
    }
}
