/*
 * Holds the Pro edition's report options and active project, stored as one name=value line per
 * public property. Save walks every public property by reflection and writes its name and value,
 * so a new property adds a line. Load reads the lines back, matches each name to a property and
 * converts the text by the property's type. ProOptionsDlg passes these same property names to its
 * fields, which read and write them by reflection, so renaming a property means changing both
 * places.
 */
using System.Collections.Generic;
using System.IO;
using SmartEdit;

namespace Core.Common.Settings
{
    /// <summary>
    /// The Pro edition's report options, report file choice and active project, kept as key=value
    /// lines in prosettings.dat in the settings folder.
    /// </summary>
    public class ProSettings
    {
        public bool ReportAddLogo { get; set; } = true;
        public bool ReportAddProjectTitle { get; set; } = true;
        public bool ReportAddEditor { get; set; } = true;
        public bool ReportAddDate { get; set; } = true;
        public bool ReportAddStartPage { get; set; } = true;
        public bool ReportAddCountColumn { get; set; } = true;
        public bool ReportAddNotesColumn { get; set; }
        public string ReportEditor { get; set; } = "";

        public bool DefaultResultsWords { get; set; } = true;
        public bool DefaultResultsPhrases { get; set; } = true;
        public bool DefaultResultsAdverbs { get; set; } = true;
        public bool DefaultResultsMonitored { get; set; } = true;
        public bool DefaultResultsRedundancies { get; set; } = true;
        public bool DefaultResultsMisused { get; set; } = true;
        public bool DefaultResultsCliches { get; set; } = true;
        public bool DefaultResultsTags { get; set; } = true;
        public bool DefaultResultsAcronyms { get; set; } = true;
        public bool DefaultResultsProperNouns { get; set; } = true;
        public bool DefaultResultsPunctuation { get; set; } = true;
        public bool DefaultResultsSenStart { get; set; } = true;
        public bool DefaultResultsSenLength { get; set; } = true;
        public bool DefaultResultsProf { get; set; } = true;
        public bool DefaultResultsForeign { get; set; } = true;

        public string ActiveProject { get; set; } = "";
        public string ReportSaveFolder { get; set; } = "";
        public string ReportFileName { get; set; } = "SmartEdit Report";
        /// <summary>The save dialog's filter index: 1 .docx, 2 .pdf, 3 .rtf, 4 .odt, 5 .doc.</summary>
        public int ReportType { get; set; } = 1;
        public bool OpenReportAfterCreation { get; set; } = true;

        private static string FileName
        {
            get { return GLS.GetOsFolder(OS_FOLDERS.APP_DATA) + "prosettings.dat"; }
        }

        /// <summary>Every public property is stored under its own name; unknown keys are ignored.</summary>
        public void Load()
        {
            // With no file yet, every property keeps the default set in its initialiser.
            if (!File.Exists(FileName)) return;
            List<string> lines = new List<string>();
            GLS.LoadFile(lines, FileName);
            foreach (string line in lines)
            {
                // The text before "=" names the property; a line whose name matches no public
                // property is skipped.
                var property = GetType().GetProperty(GLS.GetBefore(line, "="));
                string value = GLS.GetAfter(line, "=");
                if (property == null) continue;
                // Only the exact text "true" gives true; "True", "1" or an empty value all give
                // false, which is why Save writes lower case.
                if (property.PropertyType == typeof(bool)) property.SetValue(this, value == "true");
                else if (property.PropertyType == typeof(int)) property.SetValue(this, GLS.StrToIntDef(value, 1));
                else property.SetValue(this, value);
            }
        }

        public void Save()
        {
            List<string> lines = new List<string>();
            foreach (var property in GetType().GetProperties())
            {
                object value = property.GetValue(this);
                // Bools are written as "true" or "false" to match Load; other values use their
                // string form, e.g. ReportType=2 or ReportFileName=SmartEdit Report.
                lines.Add(property.Name + "=" + (value is bool b ? (b ? "true" : "false") : value));
            }
            // The whole file is rewritten from the current values each time.
            GLS.WriteFile(lines, FileName);
        }
    }
}
