using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Core.Common.Settings;
using SmartEdit;

namespace Core.Engine
{
    public enum LicenseStatus
    {
        Trial,
        Licensed,
        LicensedPro
    }

    /// <summary>
    /// The settings as the newer code reads them: AppSettings' own members, with its trial and
    /// license checks, plus the members below, kept in the same settings file (the Pro settings
    /// in their own).
    /// </summary>
    public class EngineSettings : AppSettings
    {
        /// <summary>
        /// Comes from AppSettings' license check: a license file whose key validates gives
        /// Licensed, anything else Trial.
        /// </summary>
        public LicenseStatus LicenseStatus { get; set; }

        public bool IsSmartEditPro { get; set; }

        public ProSettings SmartEditProSettings { get; } = new ProSettings();

        /// <summary>Set by ReadSettings when no update check has been made today.</summary>
        public bool CheckForUpdatesNow { get; set; }

        public string LastUpdatedDate { get; set; }

        public bool ShowWordParagraphPosition { get; set; }

        public bool ShowPhraseParagraphPosition { get; set; }

        public EngineSettings()
        {
            LicenseStatus = LicenseValid ? LicenseStatus.Licensed : LicenseStatus.Trial;
            IsSmartEditPro = LicenseStatus == LicenseStatus.LicensedPro;
            LastUpdatedDate = "";
        }

        public new void ReadSettings()
        {
            base.ReadSettings();
            string filename = WorkingFolder + "settings.dat";
            if (File.Exists(filename))
            {
                List<string> strs = new List<string>();
                GLS.LoadFile(strs, filename);
                foreach (string s in strs)
                {
                    string before = GLS.GetBefore(s, "=");
                    string after = GLS.GetAfter(s, "=");
                    if (before == "showwordparagraphposition") ShowWordParagraphPosition = (after == "true");
                    else if (before == "showphraseparagraphposition") ShowPhraseParagraphPosition = (after == "true");
                    else if (before == "lastupdateddate") LastUpdatedDate = after;
                    else if (before == "updatesaddress") Core.Common.Config.UpdatesAddress = after;
                }
            }
            CheckForUpdatesNow = LastUpdatedDate != DateTime.Now.ToShortDateString();
            SmartEditProSettings.Load();
        }

        /// <summary>
        /// AppSettings rewrites the whole file; the members of this class are added after its
        /// lines.
        /// </summary>
        public new void SaveSettings()
        {
            base.SaveSettings();
            List<string> strs = new List<string>();
            strs.Add(string.Format("showwordparagraphposition={0}", ShowWordParagraphPosition ? "true" : "false"));
            strs.Add(string.Format("showphraseparagraphposition={0}", ShowPhraseParagraphPosition ? "true" : "false"));
            strs.Add(string.Format("lastupdateddate={0}", LastUpdatedDate));
            if (Core.Common.Config.UpdatesAddress != Core.Common.Config.DefaultUpdatesAddress)
                strs.Add("updatesaddress=" + Core.Common.Config.UpdatesAddress);
            File.AppendAllLines(WorkingFolder + "settings.dat", strs, Encoding.Default);
            SmartEditProSettings.Save();
        }
    }
}
