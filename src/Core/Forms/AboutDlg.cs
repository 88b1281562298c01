using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Engine;
using DevExpress.XtraEditors;
using SmartEdit;

namespace Core.Forms
{
    /// <summary>
    /// The About dialog is the trial splash (SplashDialog) with a row of the add-in's own choices
    /// added (website, support, update check), its choices named as AddinModule reads them, and
    /// the licence named in place of the trial days once licensed.
    /// </summary>
    public class AboutDlg : SplashDialog
    {
        private readonly EngineSettings Settings;
        private bool UpdatesChosen;

        /// <summary>The user's choice; None when the dialog was just closed.</summary>
        public new SmartEditSplash Action
        {
            get
            {
                if (UpdatesChosen) return SmartEditSplash.Updates;
                switch (base.Action)
                {
                    case SPLASH_ACTION.SPLASH_BUY: return SmartEditSplash.Buy;
                    case SPLASH_ACTION.SPLASH_UPDATELICENSE: return SmartEditSplash.Licence;
                    case SPLASH_ACTION.SPLASH_SUPPORT: return SmartEditSplash.Support;
                    // The video and the reviews are pages of the website.
                    case SPLASH_ACTION.SPLASH_ONLINEHELP:
                    case SPLASH_ACTION.SPLASH_VIDEO:
                    case SPLASH_ACTION.SPLASH_REVIEWS: return SmartEditSplash.Home;
                }
                return SmartEditSplash.None;
            }
        }

        public AboutDlg(EngineSettings settings) : base(settings, false)
        {
            Settings = settings;
            Text = "About SmartEdit";
            int top = Height;
            AddChoice("homeButton", "Website", 0, top, () => base.Action = SPLASH_ACTION.SPLASH_ONLINEHELP);
            AddChoice("supportButton", "Support", 1, top, () => base.Action = SPLASH_ACTION.SPLASH_SUPPORT);
            AddChoice("updatesButton", "Check for Updates", 2, top, () => UpdatesChosen = true);
            Height = top + 40;
            Load += ShowLicence;
        }

        /// <summary>The column'th of three buttons spread across the dialog.</summary>
        private void AddChoice(string name, string text, int column, int top, System.Action choose)
        {
            int third = labelControl15.Parent.Width / 3;
            var button = new SimpleButton { Name = name, Text = text, Location = new Point(third * column + (third - 125) / 2, top), Size = new Size(125, 24) };
            button.Click += (s, e) =>
            {
                choose();
                DialogResult = DialogResult.Cancel;
            };
            labelControl15.Parent.Controls.Add(button);
        }

        private void ShowLicence(object sender, EventArgs e)
        {
            if (Settings.LicenseStatus == LicenseStatus.Trial) return;
            labelControl15.Text = string.Format("SmartEdit{0} for Word is licensed to {1}.",
                Settings.LicenseStatus == LicenseStatus.LicensedPro ? " Pro" : "", Settings.LicensedUser);
            labelControl15.ForeColor = Color.FromArgb(64, 64, 64);
            labelControl15.Left = 72;
        }
    }
}
