/*
 * Hosts a Word add-in that builds a ribbon tab and a right-hand task pane, runs text checks on the
 * active document, and shows or exports the results. At startup it reads the engine settings,
 * works out the licence state, and shows or hides ribbon groups to match. Every check button
 * builds a list of scan kinds and sends it to RunSingleChecks. That method validates the document,
 * builds a fresh LocalObject of scanners, drives a progress dialog through three callbacks, and
 * hands the results to the pane. The save and print report handlers reuse that LocalObject through
 * a ReportWriter, whose start and progress callbacks feed a second dialog, and ReportEnd closes
 * each attempt. RunningScan, LocalObject and Settings are shared by all handlers, so a report
 * needs a finished scan and a scan will not start while another is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddinExpress.MSO;
using AddinExpress.WD;
using Atomic.Api;
using Core.Common;
using Core.Common.Helpers;
using Core.Common.Settings;
using Core.Engine;
using Core.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Word;
using SmartEdit.ApiCalls;
using SmartEdit.Reports;
using Application = System.Windows.Forms.Application;
using Cursor = System.Windows.Forms.Cursor;

namespace SmartEdit
{
	/// <summary>
	///   Add-in Express Add-in Module
	/// </summary>
	[Guid("7D412BE9-9568-4012-B55B-D00D944D6BDF"),
	 ProgId("SmartEdit.AddinModule")]
	public class AddinModule : AddinExpress.MSO.ADXAddinModule
	{
		/// <summary>
		/// Per-scan bundle of document settings, scanner and punctuation validator. RunSingleChecks
		/// replaces it on every scan, and the pane receives it when results exist. The report
		/// handlers return early while it is null.
		/// </summary>
		public LocalObjects LocalObject;
		/// <summary>
		/// Set at startup from the licence status and updated by the licence dialogs. Any value
		/// other than Licensed makes PreChecklist show the About dialog before each scan, and
		/// TrialExpired stops the scan there.
		/// </summary>
		public SmartEditUserType UserType;
		/// <summary>
		/// Shared progress state for the running scan. SetupSingleSteps fills in its step count,
		/// the scanners receive it, and its Stop flag is checked between the punctuation pass and
		/// the remaining scans.
		/// </summary>
		private ScanStatus StatusOfScans;
		/// <summary>
		/// Scan progress window. The SetUpNewSection, UpdateProgress and SectionFinished callbacks
		/// forward to it and do nothing while it is null.
		/// </summary>
		private ProgressDialog ProgressDlg;
		/// <summary>
		/// Report progress window, created anew by each report handler, shown from ReportStart and
		/// closed by ReportEnd.
		/// </summary>
		private SingleProgressDialog ReportProgressDlg;
		/// <summary>
		/// Copied from ReportWriter.DoNotOpenFile after each write. When true, ReportEnd leaves the
		/// saved file unopened.
		/// </summary>
		private bool DoNotOpenReportFile;

		/// <summary>
		///   Required designer variable.
		/// </summary>
		private IContainer components;
		private AddinExpress.MSO.ADXRibbonTab adxRibbonTab1;
		private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup1;
		private AddinExpress.WD.ADXWordTaskPanesManager adxWordTaskPanesManager;
		private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup2;
		private AddinExpress.MSO.ADXRibbonButton nextButton;
		private AddinExpress.MSO.ADXRibbonButton prevButton;
		private AddinExpress.MSO.ADXRibbonButton exclusionAddButton;
		private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup3;
		private AddinExpress.MSO.ADXRibbonButton monitoredButton;
		private AddinExpress.MSO.ADXRibbonButton exclusionListsButton;
		private AddinExpress.MSO.ADXRibbonButton prefsButton;
		private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup5;
		private AddinExpress.MSO.ADXRibbonButton buyButton;
		private AddinExpress.MSO.ADXRibbonButton aboutButton;
		/// <summary>
		/// Task pane slot for RightPane instances; GetRightPane reads its current instance.
		/// </summary>
		private AddinExpress.WD.ADXWordTaskPanesCollectionItem RightPaneCollection;
		private AddinExpress.MSO.ADXWordAppEvents adxWordEvents;
		private AddinExpress.MSO.ADXRibbonButton licenseButton;
		private AddinExpress.MSO.ADXRibbonGroup licenseGroup;
		private ImageList imageListLowRes;
		private AddinExpress.MSO.ADXRibbonSplitButton adxRibbonSplitButton4;
		private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenu4;
		private AddinExpress.MSO.ADXRibbonSplitButton adxRibbonSplitButton2;
		private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenu2;
		private AddinExpress.MSO.ADXRibbonSplitButton adxRibbonSplitButton3;
		private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenu3;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton4;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton5;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton6;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton7;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton8;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton9;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton10;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton11;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton12;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton13;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton14;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton15;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton16;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton17;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton18;
		private AddinExpress.MSO.ADXRibbonButton openButton;
		private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup6;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton21;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton20;
		private ImageList imageListSmall;
		private AddinExpress.MSO.ADXRibbonSplitButton adxRibbonSplitButton5;
		private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenu5;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton22;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton23;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton24;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton25;
		private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup4;
		/// <summary>
		/// Save Report split button. It and the Print Report split button are disabled at startup
		/// and at the start of each scan, and are enabled again only when a scan produced results.
		/// </summary>
		private AddinExpress.MSO.ADXRibbonSplitButton adxRibbonSplitButton6;
		private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenu6;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton19;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton26;
		/// <summary>
		/// Shared by every save-report handler through FileNameSelected. The chosen path is read
		/// back from its FileName after the dialog closes.
		/// </summary>
		private SaveFileDialog saveFileDialog1;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton27;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton28;
		private AddinExpress.MSO.ADXRibbonSplitButton adxRibbonSplitButton7;
		private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenu7;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton29;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton30;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton31;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton32;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton33;
		private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup7;
		/// <summary>
		/// Project drop-down. SetUpRibbonProjects fills it with one item per project followed by
		/// the no-project item, and GetActiveProject reads its selection.
		/// </summary>
		private AddinExpress.MSO.ADXRibbonDropDown adxRibbonDropDown1;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton34;
		private AddinExpress.MSO.ADXRibbonLabel adxRibbonLabel1;
		private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup8;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton35;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton36;
		private AddinExpress.MSO.ADXRibbonSeparator adxRibbonSeparator1;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton37;
		private AddinExpress.MSO.ADXRibbonButton adxRibbonButton38;
		private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup9;
		/// <summary>
		/// First of three toggle buttons that the click handlers keep mutually exclusive.
		/// RunSingleChecks turns their pressed state into the prose and dialogue include flags.
		/// </summary>
		private AddinExpress.MSO.ADXRibbonButton downBtnAll;
		private AddinExpress.MSO.ADXRibbonButton downBtnProse;
		private AddinExpress.MSO.ADXRibbonButton downBtnDialog;
		private ADXRibbonButton adxRibbonButton1;

		/// <summary>
		///   Required by the Visual Component Designer support
		/// </summary>
		public AddinModule()
		{
			// Visual styles are enabled before the designer builds the controls; AddinInitialize
			// enables them again before applying the skin.
			Application.EnableVisualStyles();
			InitializeComponent();
		}

		/// <summary>
		///   Required by the Add-in Express add-in module
		/// </summary>
		public override IContainer GetContainer()
		{
			// Creates the component container on first request when none exists yet, so this
			// override never returns null.
			if (components == null)
			{
				components = new Container();
			}
			return components;
		}

		#region Add-in Express automatic code
    
		// Required by Add-in Express - do not modify
		// the methods within this region

		[System.Runtime.InteropServices.ComRegisterFunctionAttribute()]
		public static void AddinRegister(Type t)
		{
			// Runs when the assembly is registered for COM and hands the type to the add-in
			// library's own registration.
			ADXAddinModule.ADXRegister(t);
		}

		[System.Runtime.InteropServices.ComUnregisterFunctionAttribute()]
		public static void AddinUnregister(Type t)
		{
			// Counterpart of AddinRegister, run when the assembly is unregistered from COM.
			ADXAddinModule.ADXUnregister(t);
		}

		public override void UninstallControls()
		{
			base.UninstallControls();
		}
		public static new AddinModule CurrentInstance
		{
			get
			{
				// Null when the library's current module is not of this type.
				return ADXAddinModule.CurrentInstance as AddinModule;
			}
		}
		public new _Application WordApp
		{
			get
			{
				// Null when the host is not a Word application object. The version parsing and
				// every document access go through this property.
				return this.HostApplication as _Application;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Engine settings, read once in AddinInitialize and shared by every dialog, scan and
		/// report. They are saved when Word quits and after the options dialog is confirmed.
		/// </summary>
		public EngineSettings Settings { get; set; }
		/// <summary>
		/// Rebuilt by every LoadProjectFiles call, so code holding the previous instance keeps the
		/// old lists.
		/// </summary>
		public ProjectFiles ProjFiles { get; set; }
		#endregion

		#region Generic methods
		/// <summary>
		/// True from scan setup until the finally block of RunSingleChecks. The report handlers
		/// also return early while it is set.
		/// </summary>
		private bool RunningScan { get; set; }

		/// <summary>
		/// Major Word version parsed in AddinInitialize. A value of 15 changes the tab captions,
		/// and anything below 16 enables the manual DPI pass.
		/// </summary>
		private int WordVersion { get; set; }

		/// <summary>
		/// Path chosen in the save dialog for the report being written. Print reports leave it
		/// null, so ReportEnd opens nothing for them.
		/// </summary>
		private string ReportFileName { get; set; }

		private void relocateDPI(Control parentControl)
		{
			// Only hosts older than version 16 get the manual DPI pass. For 16 and later the
			// control is left alone and its DpiUpdated flag stays false.
			if (WordVersion < 16)
			{
				// Update the DPI of all the child controls
				Core.Common.Logger.Log("Relocating DPI", Logtype.Info);
				GeneralHelper.RelocateDPI(parentControl, false);
				// Marking the pane lets ToggleSidePanel skip the DPI pass after its first run for
				// that pane.
				if(parentControl is BaseTaskPane)
				{
					(parentControl as BaseTaskPane).DpiUpdated = true;
				}
			}
		}

		private void LoadProjectFiles(bool scanning)
		{
			try
			{
				// A new ProjectFiles is built on every call, so lists reloaded from disk replace
				// whatever the previous load held.
				ProjFiles = new ProjectFiles();
				ProjFiles.Setup(Settings);

				// Load the watched words list
				if (!ProjFiles.LoadFiles(scanning))
				{
					// PreChecklist passes true and the list dialogs pass false. A false result
					// from LoadFiles only shows a warning, and the caller carries on with whatever
					// was loaded.
					Core.Common.Logger.Log("Project files not all loaded", Logtype.Info);
					XtraMessageBox.Show("Some files are missing from the SmartEdit Installation. You should uninstall SmartEdit and re-run the installation.", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				// Exceptions are only logged, so ProjFiles may be left as a new instance that was
				// only partly set up.
				Core.Common.Logger.LogException(ex);
			}
		}
		#endregion

		#region Ribbon - Tab - SmartEdit 
		private void AddinModule_AddinInitialize(object sender, EventArgs e)
		{
			try
			{
				Core.Common.Config.ApplicationType = AppType.Word;
				// Settings must exist before anything else here, because the licence, Pro and
				// caption decisions below all read them.
				Settings = new EngineSettings();
				Settings.ReadSettings();
				Core.Common.Logger.Log("Opening Word - Setting up SmartEdit", Logtype.Info);
				Core.Common.Logger.Log(string.Format("Word Version : {0}",WordApp.Version), Logtype.Info);

				// Example: a version string "16.0" gives 16, and "15.0" gives 15, which selects
				// the upper-case caption below.
				WordVersion = ExtractMajorWordVersionNumber(WordApp.Version);

				// On version 2013 the ribbon text is smaller. To try to resolve this I've renamed 
				// the ribbon tab to 'SMARTEDIT'
				if (WordVersion == 15)
				{
					adxRibbonTab1.Caption = "SMARTEDIT";
				}

				Application.EnableVisualStyles();
				SetUpSkins();

				// The navigation and exclusion buttons start disabled; DoEnable or the pane turns
				// them on once results are shown.
				EnableExclusionButton(false);
				EnableNextPrevious(false, false);

				// Disable Pro buttons
				adxRibbonSplitButton7.Enabled = false;
				adxRibbonSplitButton6.Enabled = false;

				// Worked cases: any status other than Trial gives Licensed; Trial with
				// DaysRemaining 0 gives TrialExpired; Trial with 5 days stays Trial.
				UserType = SmartEditUserType.Trial;
				if (Settings.LicenseStatus != LicenseStatus.Trial)
				{
					// Licensed
					UserType = SmartEditUserType.Licensed;
					SetUpLicensedVersion();
				}
				else if (Settings.DaysRemaining < 1)
				{
					// Trial version has run out
					UserType = SmartEditUserType.TrialExpired;
				}

				// Pro version ?
				if (Settings.IsSmartEditPro)
				{
					// Passing true skips the pane menu update, because RunSingleChecks calls
					// SetUpMenusForProVersion itself when results arrive.
					SetUpProVersion(true);
				}
				else
				{
					// Without Pro, the report and project groups are hidden.
					adxRibbonGroup4.Visible = false;
					adxRibbonGroup7.Visible = false;
				}

				// The Pro group shows only when the status equals Licensed exactly; Trial and
				// every other status hide it.
				adxRibbonGroup8.Visible = Settings.LicenseStatus == LicenseStatus.Licensed;
			}
			catch (Exception ex)
			{
				// Any failure is logged and startup continues with whatever state was set before
				// it.
				Core.Common.Logger.LogException(ex);
			}
		}

		public string GetActiveProject()
		{
			try
			{
				// SelectedItemIndex is -1 when nothing is selected. In that case, or for non-Pro
				// users, the no-project name is returned.
				var index = adxRibbonDropDown1.SelectedItemIndex;
				if (Settings.IsSmartEditPro && index != -1)
				{
					// Items are the ADXRibbonItem objects added by SetUpRibbonProjects, so the
					// caption is the project name. The trailing no-project item yields the same
					// NoProject text as the fallback.
					var item = adxRibbonDropDown1.Items[index] as ADXRibbonItem;
					if (item != null)
					{
						return item.Caption;
					}
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
			return SmartEditProProjectsList.NoProject;
		}

		private void SetUpProVersion(bool onStartup)
		{
			// Swaps the Open button to another image in imageListLowRes.
			openButton.Image = 20;

			// Make the Pro ribbons visible
			adxRibbonGroup4.Visible = true;
			adxRibbonGroup7.Visible = true;

			// On version 2013 the ribbon text is smaller. To try to resolve this I've renamed
			// the ribbon tab to 'SMARTEDIT PRO'
			if (WordVersion == 15)
			{
				adxRibbonTab1.Caption = "SMARTEDIT PRO";
			}
			else
			{
				adxRibbonTab1.Caption = "SmartEdit Pro";
			}

			// The drop-down is refilled here so the stored active project is selected as soon as
			// the Pro groups appear.
			SetUpRibbonProjects();

			// Only a licence upgrade after startup refreshes the pane's menus here. At startup,
			// RunSingleChecks does it once results are shown.
			if (!onStartup)
			{
				Core.Common.Logger.Log("Setting up SmartEdit Pro", Logtype.Info);

				var pane = GetRightPane();
				if (pane != null)
				{
					pane.SetUpMenusForProVersion(Settings.IsSmartEditPro);
				}
			}
		}

		private void SetUpRibbonProjects()
		{
			try
			{
				// Clear down ribbon
				adxRibbonDropDown1.Items.Clear();

				SmartEditProProjectsList projectList = new SmartEditProProjectsList();
				// Projects are loaded afresh on every call, so the drop-down reflects the current
				// saved list.
				projectList.LoadProjects();

				int activeIndex = -1;
				int count = 0;
				// Fill in projects
				foreach (Project project in projectList.Projects)
				{
					// Each item is created in the components container and so is disposed together
					// with the module.
					var item = new ADXRibbonItem(components);
					item.Caption = project.Name;
					item.ImageTransparentColor = System.Drawing.Color.Transparent;
					adxRibbonDropDown1.Items.Add(item);

					// Exact, case-sensitive match against the saved active project name. If names
					// repeat, the last match wins.
					if (project.Name.Equals(Settings.SmartEditProSettings.ActiveProject))
					{
						activeIndex = count;
					}
					count++;
				}

				// The no-project entry is always added last, after every real project.
				var noProject = new ADXRibbonItem(components);
				noProject.Caption = SmartEditProProjectsList.NoProject;
				noProject.ImageTransparentColor = System.Drawing.Color.Transparent;
				adxRibbonDropDown1.Items.Add(noProject);
				// Worked example: projects A and B with B saved as active give items A, B and
				// no-project, with index 1 selected. If the saved name matches neither project,
				// count is 2 and the no-project item is selected.
				adxRibbonDropDown1.SelectedItemIndex = activeIndex == -1 ? count : activeIndex;

			}
			catch (Exception ex)
			{
				// Items.Clear has already run, so a failure partway through leaves the drop-down
				// partly filled.
				Core.Common.Logger.LogException(ex);
			}
		}

		private void SetUpSkins()
		{
			try
			{
				// Setup skin
				string skinName;
				skinName = "Office 2013";

				if (OfficeColorScheme == OfficeColorScheme.msoColorSchemeBlue)
				{
					skinName = "Office 2016 Colorful";
				}
				else if (OfficeColorScheme == OfficeColorScheme.msoColorSchemeBlack)
				{
					skinName = "Office 2016 Black";
				}

				skinName = "Office 2016 Colorful"; // Colorful for default.

				// Form skins are enabled before the default look and feel is set, so DevExpress
				// forms and message boxes pick up the chosen skin.
				SkinManager.EnableFormSkins();
				DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinName);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		/// <summary>
		/// Gets the major version number from the Word version string
		/// </summary>
		/// <param name="version"></param>
		/// <returns></returns>
		private int ExtractMajorWordVersionNumber(string version)
		{
			// 16 is returned when the string has two characters or fewer, or when parsing throws.
			var wordVersion = 16;

			try
			{
				if (version.Length > 2)
				{
					// Only the first two characters are parsed: "16.0" becomes "16" and then 16.
					// The helper is given 0 as its fallback value.
					version = version.Substring(0, 2);
					wordVersion = StringsHelper.StrToIntDef(version, 0);
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
			return wordVersion;
		}

		private void SetUpLicensedVersion()
		{

			// Licensed users no longer see the buy and update-licence group. Nothing here shows it
			// again if the status later changes.
			licenseGroup.Visible = false;
			adxRibbonGroup8.Visible = Settings.LicenseStatus == LicenseStatus.Licensed;
		}

		#endregion

		#region Initial setup
		private bool PreChecklist()
		{
			try
			{
				// Trial and expired users see the About dialog before every scan, but only expired
				// users are stopped.
				if (UserType != SmartEditUserType.Licensed)
				{
					OpenAboutDialog();
					if (UserType == SmartEditUserType.TrialExpired)
					{
						Core.Common.Logger.Log("Trial expired", Logtype.Info);
						return false;
					}
				}

				// Clean up old log files
				Core.Common.Logger.FlushOldLogs();

				// Reading ActiveDocument throws through COM when Word has no usable document, and
				// that exception is what this probe catches.
				try
				{
					// Test for active document
					var test = WordApp.ActiveDocument;
				}
				catch(Exception ex)
				{
					Core.Common.Logger.LogException(ex, false);
					XtraMessageBox.Show("There is no active document. If your document is open in Protected Mode, you must Enable Editing to allow SmartEdit access", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return false;
				}

				if (Settings.IsSmartEditPro)
				{
					//Load any relevant project settings before loading the project files
					Settings.SmartEditProSettings.ActiveProject = GetActiveProject();
				}
				// Project files are reloaded before every scan, so list edits made since the last
				// scan are picked up.
				LoadProjectFiles(true);

				// A pending update check runs once here, and its flag is cleared before the call.
				// If the user chooses to download, DoCheckForUpdates returns false and the scan
				// does not run.
				if (Settings.CheckForUpdatesNow)
				{
					Settings.CheckForUpdatesNow = false;
					return DoCheckForUpdates(true);
				}
				return true;
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
				// Any other failure cancels the scan.
				return false;
			}
		}

		private void RunSingleChecks(List<SmartEditScans> types)
		{
			// A scan asked for while one runs (the progress dialog lets the ribbon take clicks)
			// does not start, so the running scan keeps its flag, dialog and objects.
			if (RunningScan) return;

			// Run pre-checklist
			if (!PreChecklist()) return;

			Core.Common.Logger.Log("Preparing to run check", Logtype.Info);
			// The document, its paragraphs and its content range are COM objects. They are
			// released both on the empty-document exit and in the finally block.
			Document doc = WordApp.ActiveDocument;
			Core.Common.Logger.Log(string.Format("Document name: {0}", doc.Name), Logtype.Info);
			Core.Common.Logger.Log(string.Format("File: {0}", doc.FullName), Logtype.Info);
			var docParagraphs = doc.Paragraphs;
			var docRange = doc.Content;
			var documentName = doc.Name;

			// Text made only of whitespace counts as empty: "  \r" trims to length 0.
			if (docRange.Text.Trim().Length == 0)
			{
				ComHelper.Release(docRange);
				ComHelper.Release(docParagraphs);
				ComHelper.Release(doc);
				XtraMessageBox.Show("No document or text has been loaded.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Core.Common.Logger.Log("Document empty", Logtype.Info);
				return;
			}

			// Fetched before the try block so the finally block can pass the results to it. It may
			// be null.
			var pane = GetRightPane();
			try
			{
				// The three toggle buttons map as follows: All sets both flags, Prose sets only
				// IncludeProse, and Dialogue sets only IncludeDialog.
				Core.Common.Config.IncludeProse = downBtnAll.Pressed || downBtnProse.Pressed;
				Core.Common.Config.IncludeDialog = downBtnAll.Pressed || downBtnDialog.Pressed;

				// Set only after the document checks have passed, so the early returns above never
				// leave the flag on.
				RunningScan = true;

				if (pane != null)
				{
					// Make sure result grids are empty
					pane.EmptyGrids();
				}

				// Disable Pro buttons
				adxRibbonSplitButton7.Enabled = false;
				adxRibbonSplitButton6.Enabled = false;

				// Each scan builds new settings, a new scanner and a new validator. Results from
				// an earlier scan are dropped once this object reaches the pane.
				LocalObject = new LocalObjects();
				LocalObject.DocumentSettings = new DocSettings(ProjFiles, Settings);
				LocalObject.DocScanner = new DocumentScanner(LocalObject.DocumentSettings);
				LocalObject.PuncValidator = new PunctuationValidator(Settings);
				// The scanner receives the validator, which is why the validator is built first.
				LocalObject.DocScanner.Setup(Settings, ProjFiles, LocalObject.PuncValidator);
				LocalObject.DocumentName = documentName;

				// Must happen BEFORE analyser activated
				Cursor.Current = Cursors.WaitCursor;

				// Splits the Word paragraphs into the text segments that both the validator and
				// the scanner read, so it runs before either of them.
				LocalObject.DocumentSettings.BreakDownWordParagraphs(docRange.Paragraphs, doc.Content.Text);

				// Set up a status
				StatusOfScans = new ScanStatus();

				// Show the progress dlg
				ProgressDlg = new ProgressDialog("SmartEdit");
				// The step count is filled in before the dialog receives the status object.
				SetupSingleSteps(types);
				ProgressDlg.SetUp(StatusOfScans);
				ProgressDlg.Show();
				ProgressDlg.Focus();


				// Test for punctuation issues
				if (types.Contains(SmartEditScans.CheckPunctuation))
				{
					// Both passes report through the same three callbacks, so one dialog tracks
					// the punctuation pass and the later scans together.
					LocalObject.PuncValidator.SetUpActions(SetUpNewSection, UpdateProgress, SectionFinished);
					LocalObject.PuncValidator.ScanForPunctuationIssues(LocalObject.DocumentSettings.TextSegments, StatusOfScans);
				}

				// A stop raised during the punctuation pass skips every remaining scan.
				if (!StatusOfScans.Stop)
				{
					if (types.Contains(SmartEditScans.ProperNouns) || types.Contains(SmartEditScans.Acronyms))
					{
						// Names are extracted only when a proper-noun or acronym scan is
						// requested, and this happens before RunScans runs.
						LocalObject.DocumentSettings.ExtractNames(types);
					}
					// Run other checks
					LocalObject.DocScanner.SetUpActions(SetUpNewSection, UpdateProgress, SectionFinished);
					LocalObject.DocScanner.RunScans(StatusOfScans, types);
				}

				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				// Only logged. The finally block still closes the dialog, clears RunningScan and
				// reports whatever results exist.
				Core.Common.Logger.LogException(ex);
				Cursor.Current = Cursors.Default;
			}
			finally
			{
				try
				{
					if (ProgressDlg != null)
					{
						ProgressDlg.Close();
					}
					// Cleared before result handling, so a failure there cannot keep later scans
					// blocked.
					RunningScan = false;

					// Clean up COM objects
					ComHelper.Release(docRange);
					ComHelper.Release(docParagraphs);
					ComHelper.Release(doc);
					Core.Common.Logger.Log("COM objects released", Logtype.Info);


					// Results from either the scanner or the punctuation validator open the pane
					// and enable the report buttons. With no results, a message is shown and those
					// buttons stay disabled.
					if (LocalObject.DocScanner.AnyResults() || LocalObject.PuncValidator.AnyResults())
					{
						// Shows the pane and runs the DPI pass the first time this pane is shown.
						ToggleSidePanel(true, true);
						// Enable Pro buttons
						adxRibbonSplitButton7.Enabled = true;
						adxRibbonSplitButton6.Enabled = true;

						if (pane != null)
						{
							// The pane receives the new LocalObject before binding its grids. It
							// then opens on the all-checks tab, with the saved settings for the
							// position columns.
							pane.SetLocalObject(LocalObject);
							pane.SetDataSources();
							pane.OpenResultsTab(SmartEditScans.AllChecks);
							pane.SetUpMenusForProVersion(Settings.IsSmartEditPro);
							pane.ShowPositionForResults(SmartEditScans.WordOnly, Settings.ShowWordParagraphPosition);
							pane.ShowPositionForResults(SmartEditScans.PhraseOnly, Settings.ShowPhraseParagraphPosition);
						}
						else
						{
							Core.Common.Logger.Log("No right pane", Logtype.Info);
						}
					}
					else
					{
						XtraMessageBox.Show("There were no results for the selected checks.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
						Core.Common.Logger.Log("No results", Logtype.Info);
					}

					// Enable two find buttons
					DoEnable();

					Core.Common.Logger.Log("Checks complete", Logtype.Info);

				}
				catch (Exception ex)
				{
					Core.Common.Logger.LogException(ex);
					// DoEnable still runs after a failure, so the ribbon buttons match the pane's
					// state.
					DoEnable();
				}
			}
		}

		private void DoEnable()
		{
			// A visible pane decides from its own results. A hidden or missing pane leaves both
			// ribbon controls disabled.
			var pane = GetRightPane();
			if (pane != null && pane.Visible)
			{
				pane.EnableExclusionButton();
				pane.EnableNextPrevious();
			}
			else
			{
				EnableExclusionButton(false);
				EnableNextPrevious(false, false);
			}
		}
		private RightPane GetRightPane()
		{
			try
			{
				// Returns null when the collection has no instance or the instance is not a
				// RightPane. Library exceptions are logged and also give null.
				if (RightPaneCollection != null && RightPaneCollection.Collection.Count > 0)
				{
					if (RightPaneCollection.CurrentTaskPaneInstance != null &&
						RightPaneCollection.CurrentTaskPaneInstance is RightPane)
					{
						return RightPaneCollection.CurrentTaskPaneInstance as RightPane;
					}
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex, false);
			}
			return null;
		}
		private void OpenPane(SmartEditTaskPanes pane)
		{
			// Only the Right value maps to a collection item. Any other value shows nothing but
			// still presses the Open button.
			ADXWordTaskPanesCollectionItem item = null;
			if (pane == SmartEditTaskPanes.Right)
			{
				item = RightPaneCollection;
			}
			if(item != null)
			item.ShowTaskPane();
			var right = GetRightPane();
			// Example: a pane reporting width 180 is widened to 500; a width of 500 or more is
			// left as it is.
			if (right != null && right.Width < 500)
			{
				// Correct a pane that appears flattened
				right.Width = 500;
			}
			// Mark the relevant ribbon icon
			openButton.Pressed = true;
		}
		public void CloseRightPane()
		{
			ClosePane(SmartEditTaskPanes.Right);
		}
		private void ClosePane(SmartEditTaskPanes pane)
		{
			try
			{
				var rightPane = GetRightPane();
				if (rightPane != null)
				{
					// Hiding keeps the pane instance, which GetRightPane still returns afterwards.
					rightPane.Hide();
					// Mark the relevant ribbon icon
					openButton.Pressed = false;

					// With the pane now hidden, DoEnable disables the ribbon navigation and
					// exclusion buttons.
					DoEnable();
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		public void ToggleSidePanel(bool down, bool nonButton)
		{
			// True shows the pane and runs the DPI pass until the pane is marked as done. False
			// only hides an existing pane.
			if(down)
			{
				// Down
				OpenPane(SmartEditTaskPanes.Right);
				var pane = GetRightPane();
				if(pane != null && !pane.DpiUpdated)
				{
					relocateDPI(pane);
				}
			}
			else
			{
				// Up
				var pane = GetRightPane();
				if (pane != null)
				{
					pane.Visible = false;
				}
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Handles Word's Quit event. The drop-down choice is stored before settings are saved, so
		/// the next start selects the same project.
		/// </summary>
		private void CloseEvent(object sender, EventArgs e)
		{
			// Save settings
			if (Settings.IsSmartEditPro)
			{
				Settings.SmartEditProSettings.ActiveProject = GetActiveProject();
			}
			Settings.SaveSettings();
		}
		#endregion

		#region Helpers
		public void EnableNextPrevious(bool next, bool previous)
		{
			nextButton.Enabled = next;
			prevButton.Enabled = previous;
		}
		public void EnableExclusionButton(bool enable)
		{
			exclusionAddButton.Enabled = enable;
		}

		public void OpenResultsTab(SmartEditScans result)
		{
			var pane = GetRightPane();
			if (pane != null)
			{
				pane.OpenResultsTab(result);
			}
		}

		public void DoListParagraphFind(ISmartParagraph paragraph, string fragment)
		{
			try
			{
				// A null paragraph, or one that is not a WordParagraph, does nothing.
				if (paragraph != null)
				{
					if(!(paragraph is WordParagraph wordParagraph))
					{
						return;
					}

					var range = wordParagraph.AsWordParagraph.Range; //range of words paragraph only, not entire condensed section
					int location;
					// An empty fragment, or one not found in the paragraph text, selects the whole
					// paragraph instead.
					if (string.IsNullOrEmpty(fragment)) location = -1;
					else location = range.Text.IndexOf(fragment);
					if (location != -1)
					{
						location = range.Start + location;
						int end = location + fragment.Length;
						//because above range doesn't behave, create new
						Document activeDoc = WordApp.ActiveDocument;
						var fragmentRange = activeDoc.Range(location, end);
						// Moves the current selection before the fragment range is selected.
						WordApp.Selection.Move();
						fragmentRange.Select();
						ComHelper.Release(fragmentRange);
					}
					else
					{
						range.Find.ClearFormatting();
						range.Select();
					}
					// The paragraph range is released on both branches.
					ComHelper.Release(range);
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void OpenAboutDialog()
		{
			// ShowDialog is modal, and Action is read after it closes. Each choice opens a page,
			// the licence dialog or an interactive update check. The last OpenUrl argument is -1
			// for licensed users and the remaining trial days otherwise.
			AboutDlg dlg = new AboutDlg(Settings);
			dlg.ShowDialog();
			if (dlg.Action == SmartEditSplash.Home)
			{
				GeneralHelper.OpenUrl("https://www.proofing-tool.example/", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			else if (dlg.Action == SmartEditSplash.Support)
			{
				GeneralHelper.OpenUrl("https://forum.proofing-tool.example/c/checker", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			else if (dlg.Action == SmartEditSplash.Licence)
			{
				OpenLicenseDialog();
			}
			else if (dlg.Action == SmartEditSplash.Buy)
			{
				GeneralHelper.OpenUrl("https://www.proofing-tool.example/Home/Buy/", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			else if (dlg.Action == SmartEditSplash.Updates)
			{
				this.DoCheckForUpdates(false);
			}

		}
		private void aboutButton_OnClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				OpenAboutDialog();
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void exclusionListsButton_OnClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				//Load the project files in case the complete monitored list has not been loaded
				LoadProjectFiles(false);
				// The dialog works on the freshly loaded ProjFiles. On OK with a case change, the
				// lists that depend on case are reset in memory.
				var dlg = new ExcludeDlg(ProjFiles, Settings, null);
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					if (dlg.CaseChange)
					{
						ProjFiles.SetCaseForNecessaryLists();
					}
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private bool DoCheckForUpdates(bool silent)
		{
			// Returns false only when a newer build is offered and the user answers Yes. Every
			// other outcome, including failures, returns true, so a pending scan can continue.
			bool res = true;
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				Core.Common.Logger.Log("Checking for updates", Logtype.Info);
				var helper = new Updates();
				var update = helper.CheckForUpdates();
				Core.Common.Logger.Log("Updates checked", Logtype.Info);
				if (update != null)
				{
					// The last-check date is recorded only when CheckForUpdates returned a result.
					Settings.LastUpdatedDate = DateTime.Now.ToShortDateString();
					// LatestVersion is parsed as a float with 1 as the fallback, so an unparsable
					// value is treated as not newer. For example, "8.1" counts as newer and "8"
					// does not.
					if (StringExtension.ToFloatDefault(update.LatestVersion, 1f) > 8f)
					{
						Core.Common.Logger.Log("Update available", Logtype.Info);
						// Yes opens the download address from the result; No and Cancel both leave
						// res true.
						if (XtraMessageBox.Show("A new version of SmartEdit is available. Do you want to download?", "Question",
								MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							res = false;
							// Open the website
							Core.Common.Logger.Log("Getting new version", Logtype.Info);
							GeneralHelper.OpenUrl(update.DownloadURL, true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
						}
					}
					else
					{
						Core.Common.Logger.Log("Using latest version", Logtype.Info);
						// Only output if not silent
						if (!silent)
						{
							XtraMessageBox.Show("You are using the latest version of SmartEdit.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
				else
				{
					Core.Common.Logger.Log("Update check failed", Logtype.Info);
					// Only output if not silent
					if (!silent)
					{
						XtraMessageBox.Show("Unable to check for updates at this time.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
				// Only output if not silent
				if (!silent)
				{
					XtraMessageBox.Show("Unable to check for updates at this time.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			finally
			{
				// Cleared in finally, so a failed check is not repeated on the next scan.
				Settings.CheckForUpdatesNow = false;
				Cursor.Current = Cursors.Default;
			}
			return res;
		}

		private void prefsButton_OnClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				var beforeChecksIsRightChecked = Settings.ChecksPanelOnRight;
				// The old values are captured so that only the position columns whose setting
				// changed are refreshed in the pane.
				var beforeWordParagraphPosition = Settings.ShowWordParagraphPosition;
				var beforePhraseParagraphPosition = Settings.ShowPhraseParagraphPosition;
				var dlg = new OptionsDlg(Settings);
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// Settings are written as soon as the dialog is confirmed, before the pane is
					// updated.
					Settings.SaveSettings();
					var pane = GetRightPane();
					if (pane != null)
					{
						if (beforeWordParagraphPosition != Settings.ShowWordParagraphPosition)
						{
							pane.ShowPositionForResults(SmartEditScans.WordOnly,
								Settings.ShowWordParagraphPosition);
						}

						if (beforePhraseParagraphPosition != Settings.ShowPhraseParagraphPosition)
						{
							pane.ShowPositionForResults(SmartEditScans.PhraseOnly,
								Settings.ShowPhraseParagraphPosition);
						}
					}

					// The dialog can request an interactive update check, which runs after the
					// settings are saved.
					if (dlg.CheckForUpdates)
					{
						this.DoCheckForUpdates(false);
					}
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}

		private void OpenLicenseDialog()
		{
			var dlg = new LicenseDialog(Settings, false);
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// Any non-trial status counts as activated. A trial result works UserType out
				// again from the remaining days; for example, 0 days gives TrialExpired.
				if (Settings.LicenseStatus != LicenseStatus.Trial)
				{
					SetUpAfterLicense();
					XtraMessageBox.Show("Your SmartEdit license is active", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					if (Settings.DaysRemaining > 0)
					{
						UserType = SmartEditUserType.Trial;
					}
					else
					{
						UserType = SmartEditUserType.TrialExpired;
					}
				}
			}
		}
		private void monitoredButton_OnClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				//Load the project files in case the complete monitored list has not been loaded
				LoadProjectFiles(false);
				var dlg = new ListsDlg(ProjFiles, null);
				dlg.ShowDialog();
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}
		#endregion

		#region Single checks
		private void SetupSingleSteps(List<SmartEditScans> types)
		{
			// Does nothing when no status object exists; RunSingleChecks creates one just before
			// calling this.
			if (StatusOfScans != null)
			{
				StatusOfScans.NumberOfScans = 0;
				StatusOfScans.CurrentScan = 0;
				// Worked totals: Words plus Phrases give 2 + 1 = 3. Sentence Start alone gives 2,
				// because it also counts in the length step. The full set of fifteen kinds gives
				// 16.
				if (types.Contains(SmartEditScans.PhraseOnly))
					StatusOfScans.NumberOfScans += 2; // Two parts
				if (types.Contains(SmartEditScans.WordOnly))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.Cliches))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.UserMonitored))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.DialogueTags))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.AdverbsOnly))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.Misused))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.Profanity))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.Foreign))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.SentenceStart))
					StatusOfScans.NumberOfScans += 1;
				// Sentence start also triggers this step, so a request with both start and length
				// counts it only once.
				if (types.Contains(SmartEditScans.SentenceLength) || types.Contains(SmartEditScans.SentenceStart))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.ProperNouns))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.Acronyms))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.Redundancies))
					StatusOfScans.NumberOfScans += 1;
				if (types.Contains(SmartEditScans.CheckPunctuation))
					StatusOfScans.NumberOfScans += 1;
			}
		}

		private void SetUpNewSection()
		{
			// The null check covers callbacks that arrive before any scan has created the dialog.
			if (ProgressDlg != null)
			{
				ProgressDlg.SetUpNewSection();
			}
		}
		private void UpdateProgress()
		{
			if (ProgressDlg != null)
			{
				ProgressDlg.UpdateProgress();
			}
		}
		private void SectionFinished()
		{
			if (ProgressDlg != null)
			{
				ProgressDlg.SectionFinished();
			}
		}

		#endregion
		#region Result navigation and exclusion
		private void nextClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// Result navigation lives in the pane, which keeps track of the current result.
				// With no pane, the click does nothing.
				var pane = GetRightPane();
				if (pane != null)
				{
					pane.NextClick();
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void previousClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				var pane = GetRightPane();
				if (pane != null)
				{
					pane.PreviousClick();
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void ExcludeClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				var pane = GetRightPane();
				if (pane != null)
				{
					pane.ExcludeClick(true);
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void EditLicenseClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				OpenLicenseDialog();
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}
		private void BuyLicenseClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// The purchase page opens with the same days argument as the other links.
				GeneralHelper.OpenUrl("https://www.proofing-tool.example/Home/Buy/", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
				return;
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}
		private void tutorialButton_OnClick(object sender, IRibbonControl control, bool pressed)
		{
		}

		#region Run Checks
		private void WordsCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// Each check button builds its own list and passes it through RunSubSetOfChecks to
				// RunSingleChecks, so the RunningScan guard and PreChecklist apply to every one of
				// them.
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.WordOnly
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}
		private void PhrasesCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.PhraseOnly
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void SentenceStartCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.SentenceStart
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void RepetitionsCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// Both repetition kinds together add three progress steps.
				List<SmartEditScans> scans = new List<SmartEditScans>()
				{
					SmartEditScans.PhraseOnly,
					SmartEditScans.WordOnly,
				};

				RunSubSetOfChecks(scans);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void UsageCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// Usage covers ten list-based checks and no sentence or repetition checks. Because
				// ProperNouns and Acronyms are included, RunSingleChecks also extracts names.
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.AdverbsOnly,
					SmartEditScans.UserMonitored,
					SmartEditScans.Redundancies,
					SmartEditScans.Misused,
					SmartEditScans.Cliches,
					SmartEditScans.DialogueTags,
					SmartEditScans.ProperNouns,
					SmartEditScans.Acronyms,
					SmartEditScans.Profanity,
					SmartEditScans.Foreign
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void AdverbsCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.AdverbsOnly
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void MonitoredCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.UserMonitored
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void RedundanciesCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.Redundancies
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void MisusedCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.Misused
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void ClicheCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.Cliches
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void TagsCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.DialogueTags
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void ProperNounsCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.ProperNouns
				};

				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void AcronymsCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.Acronyms
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void ProfanityCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.Profanity
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void ForeignCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.Foreign
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void LengthCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.SentenceLength
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void PunctuationCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.CheckPunctuation,
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);

			}
		}
		private void SentencesCheck(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// Includes punctuation, so the validator pass runs before the other two.
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.SentenceStart,
					SmartEditScans.SentenceLength,
					SmartEditScans.CheckPunctuation,
				};
				RunSubSetOfChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}

		/// <summary>
		/// Public entry point for starting a scan with a list chosen by the caller; it adds nothing
		/// on top of RunSingleChecks.
		/// </summary>
		public void RunSubSetOfChecks(List<SmartEditScans> types)
		{
			RunSingleChecks(types);
		}

		private void RunAllChecks()
		{
			// The full set of fifteen scan kinds. The "all results" report handlers pass the same
			// fifteen.
			List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.PhraseOnly,
					SmartEditScans.WordOnly,
					SmartEditScans.SentenceStart,
					SmartEditScans.SentenceLength,
					SmartEditScans.CheckPunctuation,
					SmartEditScans.AdverbsOnly,
					SmartEditScans.UserMonitored,
					SmartEditScans.Redundancies,
					SmartEditScans.Misused,
					SmartEditScans.Cliches,
					SmartEditScans.DialogueTags,
					SmartEditScans.ProperNouns,
					SmartEditScans.Acronyms,
					SmartEditScans.Profanity,
					SmartEditScans.Foreign
				};
			RunSingleChecks(types);

		}
		private void runChecksClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				RunAllChecks();
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}

		private void runChecksEntireDocument(object sender, IRibbonControl control, bool pressed)
		{
			try
			{

				if(downBtnDialog.Pressed)
				{
					// Exclude Sentences, Sentence Lengths.
					List<SmartEditScans> types = new List<SmartEditScans>()
					{
						SmartEditScans.PhraseOnly,
						SmartEditScans.WordOnly,
						SmartEditScans.AdverbsOnly,
						SmartEditScans.UserMonitored,
						SmartEditScans.Redundancies,
						SmartEditScans.Misused,
						SmartEditScans.Cliches,
						SmartEditScans.ProperNouns,
						SmartEditScans.Acronyms,
						SmartEditScans.Profanity,
						SmartEditScans.Foreign,
					};
					RunSingleChecks(types);
				}
				else
				{
					RunAllChecks();
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void runChecksProseOnly(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				Core.Common.Config.IncludeProse = true;
				Core.Common.Config.IncludeDialog = false;
				RunAllChecks();
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void runChecksDialogOnly(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// Exclude Sentences, Sentence Lengths.
				List<SmartEditScans> types = new List<SmartEditScans>()
				{
					SmartEditScans.PhraseOnly,
					SmartEditScans.WordOnly,
					SmartEditScans.AdverbsOnly,
					SmartEditScans.UserMonitored,
					SmartEditScans.Redundancies,
					SmartEditScans.Misused,
					SmartEditScans.Cliches,
					SmartEditScans.ProperNouns,
					SmartEditScans.Acronyms,
					SmartEditScans.Profanity,
					SmartEditScans.Foreign,
				};
				Core.Common.Config.IncludeProse = false;
				Core.Common.Config.IncludeDialog = true;
				RunSingleChecks(types);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void OpenClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				var pane = GetRightPane();
				// Reads the Open button's toggle state to choose between showing and hiding the
				// pane.
				if (openButton.Pressed)
				{
					OpenPane(SmartEditTaskPanes.Right);
				}
				else
				{
					CloseRightPane();
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void OpenChangingEv(object sender, ADXRibbonPropertyChangingEventArgs e)
		{
			try
			{
				var pane = GetRightPane();
				// Brings the Open toggle into line with the pane's actual visibility whenever the
				// ribbon raises PropertyChanging for it. No pane means not pressed.
				openButton.Pressed =  pane != null && pane.Visible;
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void forumClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// Each link handler opens its page through OpenUrl with -1 for licensed users and
				// the remaining trial days otherwise. The Pro page handlers pass false as the
				// second argument.
				GeneralHelper.OpenUrl("https://forum.proofing-tool.example/c/checker", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}
		private void websiteClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				GeneralHelper.OpenUrl("https://www.proofing-tool.example/", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}

		private void helpButton_OnClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				GeneralHelper.OpenUrl("https://www.proofing-tool.example/Home/GetHelp/", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}
		private void kbClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				GeneralHelper.OpenUrl("https://www.proofing-tool.example/Manual/", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void kb1Click(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				GeneralHelper.OpenUrl("https://www.proofing-tool.example/Writer/Manual/Page/GettingStarted/", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}

		private void kb2Click(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				GeneralHelper.OpenUrl("https://www.proofing-tool.example/Writer/Manual/Page/Checks/", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}

		private void kb3Click(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				GeneralHelper.OpenUrl("https://www.proofing-tool.example/Writer/Manual/Page/SentencePunctuation/", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}

		private void SmartEditProKBClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				GeneralHelper.OpenUrl("https://proofing-tool.example/Writer/Manual/Page/ProEdition/", false, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}

		private void MailingListClick(object sender, IRibbonControl control, bool pressed)
		{

			try
			{
				GeneralHelper.OpenUrl("https://www.proofing-tool.example/Home/MailingList/", true, (UserType == SmartEditUserType.Licensed) ? -1 : Settings.DaysRemaining);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}

		}

		private void CondensedReportAllClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// Returning here still runs the finally block. ReportEnd then finds no file name
				// and opens nothing.
				if (RunningScan || LocalObject == null) return;
				var right = GetRightPane();
				// With no pane, or when the pane's active results are AllChecks, the no-results
				// message is shown instead of a report.
				if (right != null && right.ActiveResults != SmartEditScans.AllChecks)
				{
					// Cancelling the save dialog writes nothing.
					if (FileNameSelected())
					{
						var file = saveFileDialog1.FileName;
						// Stored so ReportEnd can open the file once the writer has finished.
						ReportFileName = file;

						// Many reports will take some time so we need to provide a progress dialog
						ReportProgressDlg = new SingleProgressDialog();

						// The writer drives the new progress dialog through ReportStart and
						// ReportProgress.
						var writer = new ReportWriter(LocalObject, Settings.SmartEditProSettings, ReportProgressDlg);
						writer.SetUpActions(ReportStart, ReportProgress);
						// Condensed layout covering all fifteen scan kinds.
						writer.WriteCondensedReport(new List<SmartEditScans>()
							{
								SmartEditScans.PhraseOnly,
								SmartEditScans.WordOnly,
								SmartEditScans.SentenceStart,
								SmartEditScans.SentenceLength,
								SmartEditScans.CheckPunctuation,
								SmartEditScans.AdverbsOnly,
								SmartEditScans.UserMonitored,
								SmartEditScans.Redundancies,
								SmartEditScans.Misused,
								SmartEditScans.Cliches,
								SmartEditScans.DialogueTags,
								SmartEditScans.ProperNouns,
								SmartEditScans.Acronyms,
								SmartEditScans.Profanity,
								SmartEditScans.Foreign
							}, file);

						// Read after the write so ReportEnd can honour the writer's request not to
						// open the file.
						DoNotOpenReportFile = writer.DoNotOpenFile;
					}
				}
				else
				{
					XtraMessageBox.Show("There are no results to report", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
			finally
			{
				ReportEnd();
			}
		}

		private void CondensedReportCurrentClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				if (RunningScan || LocalObject == null) return;
				var right = GetRightPane();
				if (right != null && right.ActiveResults != SmartEditScans.AllChecks)
				{
					if (FileNameSelected())
					{
						var file = saveFileDialog1.FileName;
						ReportFileName = file;

						// Many reports will take some time so we need to provide a progress dialog
						ReportProgressDlg = new SingleProgressDialog();


						var writer = new ReportWriter(LocalObject, Settings.SmartEditProSettings, ReportProgressDlg);
						writer.SetUpActions(ReportStart, ReportProgress);
						// Only the pane's active result kind is written.
						writer.WriteCondensedReport(new List<SmartEditScans>()
							{
								right.ActiveResults
							}, file);
						DoNotOpenReportFile = writer.DoNotOpenFile;
					}
				}
				else
				{
					XtraMessageBox.Show("There are no results to report", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
			finally
			{
				ReportEnd();
			}
		}

		private void ExpandedResultsCurrentClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				if (RunningScan || LocalObject == null) return;
				var right = GetRightPane();
				if (right != null && right.ActiveResults != SmartEditScans.AllChecks)
				{
					if (FileNameSelected())
					{
						var file = saveFileDialog1.FileName;
						ReportFileName = file;

						// Many reports will take some time so we need to provide a progress dialog
						ReportProgressDlg = new SingleProgressDialog();

						var writer = new ReportWriter(LocalObject, Settings.SmartEditProSettings, ReportProgressDlg);
						writer.SetUpActions(ReportStart, ReportProgress);
						// Expanded layout, for the active result kind only.
						writer.WriteExpandedReport(new List<SmartEditScans>()
							{right.ActiveResults }, file);
						DoNotOpenReportFile = writer.DoNotOpenFile;
					}
				}
				else
				{
					XtraMessageBox.Show("There are no results to report", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
			finally
			{
				ReportEnd();
			}
		}
		private void ExpandedResultsAllClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				if (RunningScan || LocalObject == null) return;
				var right = GetRightPane();
				if (right != null && right.ActiveResults != SmartEditScans.AllChecks)
				{
					if (FileNameSelected())
					{
						var file = saveFileDialog1.FileName;
						ReportFileName = file;

						// Many reports will take some time so we need to provide a progress dialog
						ReportProgressDlg = new SingleProgressDialog();

						var writer = new ReportWriter(LocalObject, Settings.SmartEditProSettings, ReportProgressDlg);
						writer.SetUpActions(ReportStart, ReportProgress);
						// Expanded layout covering all fifteen scan kinds.
						writer.WriteExpandedReport(new List<SmartEditScans>()
							{
								SmartEditScans.PhraseOnly,
								SmartEditScans.WordOnly,
								SmartEditScans.SentenceStart,
								SmartEditScans.SentenceLength,
								SmartEditScans.CheckPunctuation,
								SmartEditScans.AdverbsOnly,
								SmartEditScans.UserMonitored,
								SmartEditScans.Redundancies,
								SmartEditScans.Misused,
								SmartEditScans.Cliches,
								SmartEditScans.DialogueTags,
								SmartEditScans.ProperNouns,
								SmartEditScans.Acronyms,
								SmartEditScans.Profanity,
								SmartEditScans.Foreign
							}, file);
						DoNotOpenReportFile = writer.DoNotOpenFile;
					}
				}
				else
				{
					XtraMessageBox.Show("There are no results to report", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
			finally
			{
				ReportEnd();
			}

		}

		private void PrintCurrentResultsClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				if (RunningScan || LocalObject == null) return;
				var right = GetRightPane();
				if (right != null && right.ActiveResults != SmartEditScans.AllChecks)
				{
					// Many reports will take some time so we need to provide a progress dialog
					ReportProgressDlg = new SingleProgressDialog();

					var writer = new ReportWriter(LocalObject, Settings.SmartEditProSettings, ReportProgressDlg);
					writer.SetUpActions(ReportStart, ReportProgress);
					// Print reports skip the save dialog, so ReportFileName stays empty here.
					writer.WriteCondensedPrintReport(new List<SmartEditScans>()
							{
								right.ActiveResults
							});

					DoNotOpenReportFile = writer.DoNotOpenFile;
				}
				else
				{
					XtraMessageBox.Show("There are no results to report", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
			finally
			{
				ReportEnd();
			}

		}

		private void PrintAllResultsClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				if (RunningScan || LocalObject == null) return;
				var right = GetRightPane();
				if (right != null && right.ActiveResults != SmartEditScans.AllChecks)
				{
					// Many reports will take some time so we need to provide a progress dialog
					ReportProgressDlg = new SingleProgressDialog();

					var writer = new ReportWriter(LocalObject, Settings.SmartEditProSettings, ReportProgressDlg);
					writer.SetUpActions(ReportStart, ReportProgress);
					// Condensed print of all fifteen kinds. There is no file path, so ReportEnd
					// opens nothing afterwards.
					writer.WriteCondensedPrintReport(new List<SmartEditScans>()
							{
								SmartEditScans.PhraseOnly,
								SmartEditScans.WordOnly,
								SmartEditScans.SentenceStart,
								SmartEditScans.SentenceLength,
								SmartEditScans.CheckPunctuation,
								SmartEditScans.AdverbsOnly,
								SmartEditScans.UserMonitored,
								SmartEditScans.Redundancies,
								SmartEditScans.Misused,
								SmartEditScans.Cliches,
								SmartEditScans.DialogueTags,
								SmartEditScans.ProperNouns,
								SmartEditScans.Acronyms,
								SmartEditScans.Profanity,
								SmartEditScans.Foreign
							});
					DoNotOpenReportFile = writer.DoNotOpenFile;
				}
				else
				{
					XtraMessageBox.Show("There are no results to report", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
			finally
			{
				ReportEnd();
			}

		}
		private void PrintCurrentResultsExpandedClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				if (RunningScan || LocalObject == null) return;
				var right = GetRightPane();
				if (right != null && right.ActiveResults != SmartEditScans.AllChecks)
				{
					// Many reports will take some time so we need to provide a progress dialog
					ReportProgressDlg = new SingleProgressDialog();

					var writer = new ReportWriter(LocalObject, Settings.SmartEditProSettings, ReportProgressDlg);
					writer.SetUpActions(ReportStart, ReportProgress);
					// Expanded print of the active result kind only.
					writer.WriteExpandedPrintReport(new List<SmartEditScans>()
							{
								right.ActiveResults
							});
					DoNotOpenReportFile = writer.DoNotOpenFile;
				}
				else
				{
					XtraMessageBox.Show("There are no results to report", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
			finally
			{
				ReportEnd();
			}

		}
		private void PrintAllResultsExpandedClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				if (RunningScan || LocalObject == null) return;
				var right = GetRightPane();
				if (right != null && right.ActiveResults != SmartEditScans.AllChecks)
				{
					// Many reports will take some time so we need to provide a progress dialog
					ReportProgressDlg = new SingleProgressDialog();

					var writer = new ReportWriter(LocalObject, Settings.SmartEditProSettings, ReportProgressDlg);
					writer.SetUpActions(ReportStart, ReportProgress);
					// Expanded print of all fifteen kinds.
					writer.WriteExpandedPrintReport(new List<SmartEditScans>()
							{
								SmartEditScans.PhraseOnly,
								SmartEditScans.WordOnly,
								SmartEditScans.SentenceStart,
								SmartEditScans.SentenceLength,
								SmartEditScans.CheckPunctuation,
								SmartEditScans.AdverbsOnly,
								SmartEditScans.UserMonitored,
								SmartEditScans.Redundancies,
								SmartEditScans.Misused,
								SmartEditScans.Cliches,
								SmartEditScans.DialogueTags,
								SmartEditScans.ProperNouns,
								SmartEditScans.Acronyms,
								SmartEditScans.Profanity,
								SmartEditScans.Foreign
							});
					DoNotOpenReportFile = writer.DoNotOpenFile;
				}
				else
				{
					XtraMessageBox.Show("There are no results to report", @"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
			finally
			{
				ReportEnd();
			}
		}
		private bool FileNameSelected()
		{

			try
			{
				// The dialog opens on the last folder, file name and format used. FilterIndex is
				// 1-based, so a stored value of 2 preselects PDF.
				saveFileDialog1.InitialDirectory = Settings.SmartEditProSettings.ReportSaveFolder;
				saveFileDialog1.Filter = "Word document (*.docx)|*.docx|PDF document (*.pdf)|*.pdf|Rich text file(*.rtf)|*.rtf|Open Office file (*.odt)|*.odt|Old Word document (*.doc)|*.doc";
				saveFileDialog1.FileName = Settings.SmartEditProSettings.ReportFileName;
				saveFileDialog1.Title = "Choose a location to save your report to";
				saveFileDialog1.FilterIndex = Settings.SmartEditProSettings.ReportType;
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// Get new folder and file name
					Settings.SmartEditProSettings.ReportSaveFolder = Path.GetDirectoryName(saveFileDialog1.FileName);
					Settings.SmartEditProSettings.ReportFileName = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
					Settings.SmartEditProSettings.ReportType = saveFileDialog1.FilterIndex;
					return true;
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
			// Cancelling or an exception both return false, so no report is written.
			return false;
		}

		private void ReportStart(long count)
		{
			try
			{
				// Called by the writer with the number of items it will process. The wait cursor
				// stays until ReportEnd resets it.
				Cursor.Current = Cursors.WaitCursor;
				ReportProgressDlg.Show();
				ReportProgressDlg.Start(count);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void ReportProgress()
		{
			try
			{
				// The null check covers progress calls that arrive when no report dialog exists.
				if (ReportProgressDlg != null)
				{
					ReportProgressDlg.UpdateProgress();
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex, false);
			}
		}
		/// <summary>
		/// Runs after every report attempt, including cancelled ones. It opens the file only when
		/// the option is on, the file exists and the writer did not ask to skip opening it. The name
		/// is forgotten first, so the next attempt opens only a file it wrote itself.
		/// </summary>
		private void ReportEnd()
		{
			if (ReportProgressDlg != null)
			{
				// Closes the dialog from this attempt. If a handler returned early, it closes the
				// one left from the previous attempt.
				ReportProgressDlg.Close();
			}
			Cursor.Current = Cursors.Default;
			string file = ReportFileName;
			ReportFileName = null;
			// File.Exists returns false for a null or missing path, so print reports and cancelled
			// saves open nothing.
			if (Settings.SmartEditProSettings.OpenReportAfterCreation && File.Exists(file))
			{
				if (!DoNotOpenReportFile)
					System.Diagnostics.Process.Start(file);
			}
		}
		private void ReportOptionsClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// The dialog works on the shared Pro settings object, which FileNameSelected and
				// the report writers also read.
				var dlg = new ProOptionsDlg(Settings.SmartEditProSettings);
				dlg.ShowDialog();
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void ManageProjectsClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				//Remember current project
				Settings.SmartEditProSettings.ActiveProject = GetActiveProject();

				var dlg = new SmartEditProjectsDlg(Settings);
				dlg.ShowDialog();
				// The drop-down is rebuilt after the dialog so that added or removed projects
				// appear. The remembered project is selected again by name.
				SetUpRibbonProjects();
				// When SingleProject is set, index 0 (the first project in list order) becomes
				// active, whatever project was remembered.
				if (dlg.SingleProject != null)
				{
					//If the created project is the single one then set it active
					adxRibbonDropDown1.SelectedItemIndex = 0;
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);

			}
		}

		void activePropertyAction(object sender, IRibbonControl control, string selectedId, int selectedIndex)
		{
			try
			{
				// Each drop-down choice is copied into the settings straight away and reaches disk
				// on the next SaveSettings.
				if (Settings.IsSmartEditPro)
				{
					Settings.SmartEditProSettings.ActiveProject = GetActiveProject();
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		private void LearnAboutProClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// Open the website at the learn more about Pro page
				Core.Common.GeneralHelper.OpenUrl("https://proofing-tool.example/Writer/Manual/Page/ProEdition/", false, 0);
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void SetUpAfterLicense()
		{
			UserType = SmartEditUserType.Licensed;
			// Reset initial controls
			if (Settings.LicenseStatus == LicenseStatus.LicensedPro)
			{
				// A Pro licence turns on the Pro flag and the Pro ribbon before the licensed
				// layout hides the licence group.
				Settings.IsSmartEditPro = true;
				SetupHelper.SetupSmartEditPro(Settings);
				// Passing false makes SetUpProVersion refresh the open pane's menus as well.
				SetUpProVersion(false);
			}
			SetUpLicensedVersion();

		}
		private void AddProLicenseClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// Use the normal license dialog for the moment
				var dlg = new LicenseDialog(Settings, true);
				// Only a non-trial result reconfigures the ribbon. Unlike OpenLicenseDialog, a
				// trial result leaves UserType unchanged here.
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					if (Settings.LicenseStatus != LicenseStatus.Trial)
					{
						SetUpAfterLicense();
						XtraMessageBox.Show("Your SmartEdit Pro license is active", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void UpgradeToProClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// Opens the upgrade page through the shell, with the licence key passed as the id
				// query value.
				System.Diagnostics.Process.Start(string.Format("https://www.proofing-tool.example/Home/UpgradeToProFromApp/?id={0}", Settings.LicenseKey));
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void downBtnAllClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				// The three scope buttons act as a radio group: each handler presses its own
				// button and releases the other two. RunSingleChecks reads them when a scan
				// starts.
				downBtnAll.Pressed = true;
				downBtnProse.Pressed = false;
				downBtnDialog.Pressed = false; 
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void downBtnProseClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				downBtnAll.Pressed = false;
				downBtnProse.Pressed = true;
				downBtnDialog.Pressed = false;
			}
			catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}

		private void downBtnDialogClick(object sender, IRibbonControl control, bool pressed)
		{
			try
			{
				downBtnAll.Pressed = false;
				downBtnProse.Pressed = false;
				downBtnDialog.Pressed = true;
			} catch (Exception ex)
			{
				Core.Common.Logger.LogException(ex);
			}
		}
		#endregion
		#endregion

        #region Dispose and Component Designer generated code

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Disposing the container also disposes every ribbon control and item created with it,
			// including the project items added by SetUpRibbonProjects.
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		///   Required method for Designer support - do not modify
		///   the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
			this.adxRibbonTab1 = new AddinExpress.MSO.ADXRibbonTab(this.components);
			this.adxRibbonGroup6 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.openButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.imageListLowRes = new System.Windows.Forms.ImageList(this.components);
			this.adxRibbonGroup1 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.adxRibbonButton1 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonSplitButton2 = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
			this.adxRibbonMenu2 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
			this.adxRibbonButton4 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton5 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonSplitButton4 = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
			this.adxRibbonMenu4 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
			this.adxRibbonButton9 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton10 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton11 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton12 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton13 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton14 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton15 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton16 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton17 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton18 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonSplitButton3 = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
			this.adxRibbonMenu3 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
			this.adxRibbonButton6 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton7 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton8 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonGroup9 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.downBtnAll = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.imageListSmall = new System.Windows.Forms.ImageList(this.components);
			this.downBtnProse = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.downBtnDialog = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonGroup2 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.nextButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.prevButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.exclusionAddButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonGroup3 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.monitoredButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.exclusionListsButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.prefsButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.licenseGroup = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.buyButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.licenseButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonGroup5 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.adxRibbonSplitButton5 = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
			this.adxRibbonMenu5 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
			this.adxRibbonButton22 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton23 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton24 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton38 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.aboutButton = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonSeparator1 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
			this.adxRibbonButton21 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton20 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton25 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonGroup4 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.adxRibbonSplitButton6 = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
			this.adxRibbonMenu6 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
			this.adxRibbonButton19 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton26 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton27 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton28 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonSplitButton7 = new AddinExpress.MSO.ADXRibbonSplitButton(this.components);
			this.adxRibbonMenu7 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
			this.adxRibbonButton29 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton30 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton32 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton33 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton31 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonGroup7 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.adxRibbonLabel1 = new AddinExpress.MSO.ADXRibbonLabel(this.components);
			this.adxRibbonDropDown1 = new AddinExpress.MSO.ADXRibbonDropDown(this.components);
			this.adxRibbonButton34 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonGroup8 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
			this.adxRibbonButton35 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton37 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxRibbonButton36 = new AddinExpress.MSO.ADXRibbonButton(this.components);
			this.adxWordTaskPanesManager = new AddinExpress.WD.ADXWordTaskPanesManager(this.components);
			this.RightPaneCollection = new AddinExpress.WD.ADXWordTaskPanesCollectionItem(this.components);
			this.adxWordEvents = new AddinExpress.MSO.ADXWordAppEvents(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			// 
			// adxRibbonTab1
			// 
			this.adxRibbonTab1.Caption = "SmartEdit";
			this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup6);
			this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup1);
			this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup9);
			this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup2);
			this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup3);
			this.adxRibbonTab1.Controls.Add(this.licenseGroup);
			this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup5);
			this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup4);
			this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup7);
			this.adxRibbonTab1.Controls.Add(this.adxRibbonGroup8);
			this.adxRibbonTab1.Id = "adxRibbonTab_d62847c86329479db777705fc1e5f001";
			this.adxRibbonTab1.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonGroup6
			// 
			this.adxRibbonGroup6.Caption = "SmartEdit";
			this.adxRibbonGroup6.Controls.Add(this.openButton);
			this.adxRibbonGroup6.Id = "adxRibbonGroup_63abd002cc044e69a6c06ed55be5f01b";
			this.adxRibbonGroup6.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonGroup6.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// openButton
			// 
			this.openButton.Caption = "Open";
			this.openButton.Id = "adxRibbonButton_2175866b5dd34e10b7168a70778b9218";
			this.openButton.Image = 13;
			this.openButton.ImageList = this.imageListLowRes;
			this.openButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.openButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.openButton.ScreenTip = "Open or close the SmartEdit Results section.";
			this.openButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.openButton.ToggleButton = true;
			this.openButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.OpenClick);
			this.openButton.PropertyChanging += new AddinExpress.MSO.ADXRibbonPropertyChanging_EventHandler(this.OpenChangingEv);
			// 
			// imageListLowRes
			// 
			this.imageListLowRes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLowRes.ImageStream")));
			this.imageListLowRes.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListLowRes.Images.SetKeyName(0, "arrow_up.png");
			this.imageListLowRes.Images.SetKeyName(1, "arrow_down.png");
			this.imageListLowRes.Images.SetKeyName(2, "window_information.png");
			this.imageListLowRes.Images.SetKeyName(3, "table_selection_column_edit.png");
			this.imageListLowRes.Images.SetKeyName(4, "question.png");
			this.imageListLowRes.Images.SetKeyName(5, "key2_edit.png");
			this.imageListLowRes.Images.SetKeyName(6, "shopping_cart2.png");
			this.imageListLowRes.Images.SetKeyName(7, "gearwheel.png");
			this.imageListLowRes.Images.SetKeyName(8, "media_play.png");
			this.imageListLowRes.Images.SetKeyName(9, "tables_edit.png");
			this.imageListLowRes.Images.SetKeyName(10, "elements_play.png");
			this.imageListLowRes.Images.SetKeyName(11, "quotation_mark2_play.png");
			this.imageListLowRes.Images.SetKeyName(12, "selection_find_play.png");
			this.imageListLowRes.Images.SetKeyName(13, "logo.png");
			this.imageListLowRes.Images.SetKeyName(14, "sign_stop.png");
			this.imageListLowRes.Images.SetKeyName(15, "shelf_full.png");
			this.imageListLowRes.Images.SetKeyName(16, "mail_cloud.png");
			this.imageListLowRes.Images.SetKeyName(17, "data_down.png");
			this.imageListLowRes.Images.SetKeyName(18, "printer3.png");
			this.imageListLowRes.Images.SetKeyName(19, "document_gear.png");
			this.imageListLowRes.Images.SetKeyName(20, "logo-sew.png");
			// 
			// adxRibbonGroup1
			// 
			this.adxRibbonGroup1.Caption = "Select SmartEdit Checks to Run";
			this.adxRibbonGroup1.Controls.Add(this.adxRibbonButton1);
			this.adxRibbonGroup1.Controls.Add(this.adxRibbonSplitButton2);
			this.adxRibbonGroup1.Controls.Add(this.adxRibbonSplitButton4);
			this.adxRibbonGroup1.Controls.Add(this.adxRibbonSplitButton3);
			this.adxRibbonGroup1.Id = "adxRibbonGroup_16197298b3f445a285e21308f944452f";
			this.adxRibbonGroup1.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonGroup1.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonButton1
			// 
			this.adxRibbonButton1.Caption = "Run all Checks";
			this.adxRibbonButton1.Id = "adxRibbonButton_be43f14b57fa47c9985c221e17fe2317";
			this.adxRibbonButton1.Image = 8;
			this.adxRibbonButton1.ImageList = this.imageListLowRes;
			this.adxRibbonButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton1.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton1.ScreenTip = "Run all checks on your document";
			this.adxRibbonButton1.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.adxRibbonButton1.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.runChecksClick);
			// 
			// adxRibbonSplitButton2
			// 
			this.adxRibbonSplitButton2.Caption = "Repetitions";
			this.adxRibbonSplitButton2.Controls.Add(this.adxRibbonMenu2);
			this.adxRibbonSplitButton2.Id = "adxRibbonSplitButton_b7df3b78151342faaf31aadf7337580d";
			this.adxRibbonSplitButton2.Image = 10;
			this.adxRibbonSplitButton2.ImageList = this.imageListLowRes;
			this.adxRibbonSplitButton2.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonSplitButton2.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonSplitButton2.ScreenTip = "Run word and phrase repetition checks";
			this.adxRibbonSplitButton2.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.adxRibbonSplitButton2.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RepetitionsCheck);
			// 
			// adxRibbonMenu2
			// 
			this.adxRibbonMenu2.Controls.Add(this.adxRibbonButton4);
			this.adxRibbonMenu2.Controls.Add(this.adxRibbonButton5);
			this.adxRibbonMenu2.Id = "adxRibbonMenu_c031f2d6f73c48abac17f98c7179baad";
			this.adxRibbonMenu2.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonMenu2.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonButton4
			// 
			this.adxRibbonButton4.Caption = "Words";
			this.adxRibbonButton4.Id = "adxRibbonButton_af29e4f41d0a4c449f0654f460cdad39";
			this.adxRibbonButton4.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton4.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton4.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.WordsCheck);
			// 
			// adxRibbonButton5
			// 
			this.adxRibbonButton5.Caption = "Phrases";
			this.adxRibbonButton5.Id = "adxRibbonButton_90113732d2a34955ba3fca7757fe0966";
			this.adxRibbonButton5.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton5.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton5.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.PhrasesCheck);
			// 
			// adxRibbonSplitButton4
			// 
			this.adxRibbonSplitButton4.Caption = "Word && Phrase Usage";
			this.adxRibbonSplitButton4.Controls.Add(this.adxRibbonMenu4);
			this.adxRibbonSplitButton4.Id = "adxRibbonSplitButton_a0a6b3a7f3bb4cb98a29cf696d8fe863";
			this.adxRibbonSplitButton4.Image = 12;
			this.adxRibbonSplitButton4.ImageList = this.imageListLowRes;
			this.adxRibbonSplitButton4.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonSplitButton4.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonSplitButton4.ScreenTip = "Run word and phrase usage checks";
			this.adxRibbonSplitButton4.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.adxRibbonSplitButton4.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.UsageCheck);
			// 
			// adxRibbonMenu4
			// 
			this.adxRibbonMenu4.Caption = "adxRibbonMenu4";
			this.adxRibbonMenu4.Controls.Add(this.adxRibbonButton9);
			this.adxRibbonMenu4.Controls.Add(this.adxRibbonButton10);
			this.adxRibbonMenu4.Controls.Add(this.adxRibbonButton11);
			this.adxRibbonMenu4.Controls.Add(this.adxRibbonButton12);
			this.adxRibbonMenu4.Controls.Add(this.adxRibbonButton13);
			this.adxRibbonMenu4.Controls.Add(this.adxRibbonButton14);
			this.adxRibbonMenu4.Controls.Add(this.adxRibbonButton15);
			this.adxRibbonMenu4.Controls.Add(this.adxRibbonButton16);
			this.adxRibbonMenu4.Controls.Add(this.adxRibbonButton17);
			this.adxRibbonMenu4.Controls.Add(this.adxRibbonButton18);
			this.adxRibbonMenu4.Id = "adxRibbonMenu_9c4036846aec41d49b89e108699523a8";
			this.adxRibbonMenu4.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonMenu4.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonButton9
			// 
			this.adxRibbonButton9.Caption = "Adverbs";
			this.adxRibbonButton9.Id = "adxRibbonButton_604d274283bf4402a6e5f3f0910a838e";
			this.adxRibbonButton9.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton9.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton9.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.AdverbsCheck);
			// 
			// adxRibbonButton10
			// 
			this.adxRibbonButton10.Caption = "User Defined Monitored Words";
			this.adxRibbonButton10.Id = "adxRibbonButton_28675bf606ed4505b5d9b21826eeb62f";
			this.adxRibbonButton10.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton10.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton10.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.MonitoredCheck);
			// 
			// adxRibbonButton11
			// 
			this.adxRibbonButton11.Caption = "Redundancies";
			this.adxRibbonButton11.Id = "adxRibbonButton_5e30694acc2747dda5c42a497ef7df20";
			this.adxRibbonButton11.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton11.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton11.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.RedundanciesCheck);
			// 
			// adxRibbonButton12
			// 
			this.adxRibbonButton12.Caption = "Misused Words (Homonyms)";
			this.adxRibbonButton12.Id = "adxRibbonButton_df7439c196d147d79913411e8097e330";
			this.adxRibbonButton12.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton12.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton12.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.MisusedCheck);
			// 
			// adxRibbonButton13
			// 
			this.adxRibbonButton13.Caption = "Clichés";
			this.adxRibbonButton13.Id = "adxRibbonButton_def809fa7dcd43b8a5de8ffa071c85ee";
			this.adxRibbonButton13.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton13.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton13.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ClicheCheck);
			// 
			// adxRibbonButton14
			// 
			this.adxRibbonButton14.Caption = "Dialogue Tags";
			this.adxRibbonButton14.Id = "adxRibbonButton_41b54d519faf42ffbc66457c62458817";
			this.adxRibbonButton14.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton14.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton14.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.TagsCheck);
			// 
			// adxRibbonButton15
			// 
			this.adxRibbonButton15.Caption = "Proper Nouns";
			this.adxRibbonButton15.Id = "adxRibbonButton_af5f4f53ae2a4211a927cbb70d442cc7";
			this.adxRibbonButton15.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton15.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton15.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ProperNounsCheck);
			// 
			// adxRibbonButton16
			// 
			this.adxRibbonButton16.Caption = "Acronyms";
			this.adxRibbonButton16.Id = "adxRibbonButton_749ea5cedde641d09542e0d503bf05e7";
			this.adxRibbonButton16.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton16.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton16.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.AcronymsCheck);
			// 
			// adxRibbonButton17
			// 
			this.adxRibbonButton17.Caption = "Risqué Words && Phrases";
			this.adxRibbonButton17.Id = "adxRibbonButton_5f1b5854e04c4509bac885c4d2a207a6";
			this.adxRibbonButton17.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton17.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton17.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ProfanityCheck);
			// 
			// adxRibbonButton18
			// 
			this.adxRibbonButton18.Caption = "Foreign Words && phrases";
			this.adxRibbonButton18.Id = "adxRibbonButton_15ffb7dea57642bcbdd342215575d0c2";
			this.adxRibbonButton18.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton18.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton18.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ForeignCheck);
			// 
			// adxRibbonSplitButton3
			// 
			this.adxRibbonSplitButton3.Caption = "Sentences";
			this.adxRibbonSplitButton3.Controls.Add(this.adxRibbonMenu3);
			this.adxRibbonSplitButton3.Id = "adxRibbonSplitButton_2fc9df4b56354efd9f25fdfa30c924a5";
			this.adxRibbonSplitButton3.Image = 11;
			this.adxRibbonSplitButton3.ImageList = this.imageListLowRes;
			this.adxRibbonSplitButton3.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonSplitButton3.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonSplitButton3.ScreenTip = "Run punctuation and sentence length checks";
			this.adxRibbonSplitButton3.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.adxRibbonSplitButton3.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.SentencesCheck);
			// 
			// adxRibbonMenu3
			// 
			this.adxRibbonMenu3.Caption = "adxRibbonMenu3";
			this.adxRibbonMenu3.Controls.Add(this.adxRibbonButton6);
			this.adxRibbonMenu3.Controls.Add(this.adxRibbonButton7);
			this.adxRibbonMenu3.Controls.Add(this.adxRibbonButton8);
			this.adxRibbonMenu3.Id = "adxRibbonMenu_126cab3be6ca4771955e91acc031f9b9";
			this.adxRibbonMenu3.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonMenu3.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonButton6
			// 
			this.adxRibbonButton6.Caption = "Sentence Start Words && Phrases";
			this.adxRibbonButton6.Id = "adxRibbonButton_e938057061d24ef28339807d3ea40a9d";
			this.adxRibbonButton6.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton6.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton6.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.SentenceStartCheck);
			// 
			// adxRibbonButton7
			// 
			this.adxRibbonButton7.Caption = "Sentence Lengths";
			this.adxRibbonButton7.Id = "adxRibbonButton_b7aad59daa524661bd72f48207c22864";
			this.adxRibbonButton7.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton7.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton7.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.LengthCheck);
			// 
			// adxRibbonButton8
			// 
			this.adxRibbonButton8.Caption = "Punctuation";
			this.adxRibbonButton8.Id = "adxRibbonButton_f90304ebb3a9461da052ea013746f21a";
			this.adxRibbonButton8.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton8.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton8.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.PunctuationCheck);
			// 
			// adxRibbonGroup9
			// 
			this.adxRibbonGroup9.Caption = "Run Checks Against";
			this.adxRibbonGroup9.Controls.Add(this.downBtnAll);
			this.adxRibbonGroup9.Controls.Add(this.downBtnProse);
			this.adxRibbonGroup9.Controls.Add(this.downBtnDialog);
			this.adxRibbonGroup9.Id = "adxRibbonGroup_a3a1b2d8f6554a7e98945312ce655261";
			this.adxRibbonGroup9.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonGroup9.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// downBtnAll
			// 
			this.downBtnAll.Caption = "Dialogue && Prose";
			this.downBtnAll.Id = "adxRibbonButton_66e63cea49e94ed382a9f0c102edc966";
			this.downBtnAll.Image = 11;
			this.downBtnAll.ImageList = this.imageListSmall;
			this.downBtnAll.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.downBtnAll.Pressed = true;
			this.downBtnAll.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.downBtnAll.ScreenTip = "Run checks on entire document";
			this.downBtnAll.ToggleButton = true;
			this.downBtnAll.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.downBtnAllClick);
			// 
			// imageListSmall
			// 
			this.imageListSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSmall.ImageStream")));
			this.imageListSmall.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListSmall.Images.SetKeyName(0, "earth_link.png");
			this.imageListSmall.Images.SetKeyName(1, "user_message.png");
			this.imageListSmall.Images.SetKeyName(2, "users_relation.png");
			this.imageListSmall.Images.SetKeyName(3, "mail_cloud.png");
			this.imageListSmall.Images.SetKeyName(4, "table_selection_column_edit.png");
			this.imageListSmall.Images.SetKeyName(5, "tables_edit.png");
			this.imageListSmall.Images.SetKeyName(6, "gearwheel.png");
			this.imageListSmall.Images.SetKeyName(7, "index.png");
			this.imageListSmall.Images.SetKeyName(8, "sew-pro-logo.png");
			this.imageListSmall.Images.SetKeyName(9, "key2.png");
			this.imageListSmall.Images.SetKeyName(10, "shopping_basket.png");
			this.imageListSmall.Images.SetKeyName(11, "labelblue.png");
			this.imageListSmall.Images.SetKeyName(12, "labelorange.png");
			this.imageListSmall.Images.SetKeyName(13, "labelred.png");
			// 
			// downBtnProse
			// 
			this.downBtnProse.Caption = "Prose Only";
			this.downBtnProse.Id = "adxRibbonButton_51f73689b5574f6ebb90c5e2780204f8";
			this.downBtnProse.Image = 12;
			this.downBtnProse.ImageList = this.imageListSmall;
			this.downBtnProse.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.downBtnProse.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.downBtnProse.ScreenTip = "Run checks on prose only — exclude dialogue";
			this.downBtnProse.ToggleButton = true;
			this.downBtnProse.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.downBtnProseClick);
			// 
			// downBtnDialog
			// 
			this.downBtnDialog.Caption = "Dialogue Only";
			this.downBtnDialog.Id = "adxRibbonButton_3c35e75adc154244bc34ac1be90a750d";
			this.downBtnDialog.Image = 13;
			this.downBtnDialog.ImageList = this.imageListSmall;
			this.downBtnDialog.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.downBtnDialog.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.downBtnDialog.ScreenTip = "Run checks on dialogue only — exclude prose";
			this.downBtnDialog.ToggleButton = true;
			this.downBtnDialog.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.downBtnDialogClick);
			// 
			// adxRibbonGroup2
			// 
			this.adxRibbonGroup2.Caption = "Results";
			this.adxRibbonGroup2.Controls.Add(this.nextButton);
			this.adxRibbonGroup2.Controls.Add(this.prevButton);
			this.adxRibbonGroup2.Controls.Add(this.exclusionAddButton);
			this.adxRibbonGroup2.Id = "adxRibbonGroup_b8f8c87260ba4e16b67ff5309f880016";
			this.adxRibbonGroup2.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonGroup2.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// nextButton
			// 
			this.nextButton.Caption = "Next Result";
			this.nextButton.Id = "adxRibbonButton_c4ab40eff30c47b5ade9f6dd7150c889";
			this.nextButton.Image = 1;
			this.nextButton.ImageList = this.imageListLowRes;
			this.nextButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.nextButton.KeyTip = "F6";
			this.nextButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.nextButton.ScreenTip = "Move to next result (F6)";
			this.nextButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.nextButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.nextClick);
			// 
			// prevButton
			// 
			this.prevButton.Caption = "Previous Result";
			this.prevButton.Id = "adxRibbonButton_7f05d89880f44ae7a6488cb7e2dc161f";
			this.prevButton.Image = 0;
			this.prevButton.ImageList = this.imageListLowRes;
			this.prevButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.prevButton.KeyTip = "F7";
			this.prevButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.prevButton.ScreenTip = "Move to previous result (F7)";
			this.prevButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.prevButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.previousClick);
			// 
			// exclusionAddButton
			// 
			this.exclusionAddButton.Caption = "Add Result to Exclusion List";
			this.exclusionAddButton.Id = "adxRibbonButton_0bba601c2fb84bfd9ddde340db5472dd";
			this.exclusionAddButton.Image = 14;
			this.exclusionAddButton.ImageList = this.imageListLowRes;
			this.exclusionAddButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.exclusionAddButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.exclusionAddButton.ScreenTip = "Add result to exclusion list (Ctrl+E)";
			this.exclusionAddButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.exclusionAddButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ExcludeClick);
			// 
			// adxRibbonGroup3
			// 
			this.adxRibbonGroup3.Caption = "Edit Lists";
			this.adxRibbonGroup3.Controls.Add(this.monitoredButton);
			this.adxRibbonGroup3.Controls.Add(this.exclusionListsButton);
			this.adxRibbonGroup3.Controls.Add(this.prefsButton);
			this.adxRibbonGroup3.Id = "adxRibbonGroup_f29c7ade4aa7498f8ca022da32fe37db";
			this.adxRibbonGroup3.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonGroup3.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// monitoredButton
			// 
			this.monitoredButton.Caption = "Monitored Words";
			this.monitoredButton.Id = "adxRibbonButton_fef450b119e847ee825e083f52cfa252";
			this.monitoredButton.Image = 4;
			this.monitoredButton.ImageList = this.imageListSmall;
			this.monitoredButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.monitoredButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.monitoredButton.ScreenTip = "Edit the user defined monitored words list";
			this.monitoredButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.monitoredButton_OnClick);
			// 
			// exclusionListsButton
			// 
			this.exclusionListsButton.Caption = "Exclusion Lists";
			this.exclusionListsButton.Id = "adxRibbonButton_fb84d9907a144c6db31a48d632f4ebf5";
			this.exclusionListsButton.Image = 5;
			this.exclusionListsButton.ImageList = this.imageListSmall;
			this.exclusionListsButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.exclusionListsButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.exclusionListsButton.ScreenTip = "Specify words or phrases that you wish to exclude from the various checks";
			this.exclusionListsButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.exclusionListsButton_OnClick);
			// 
			// prefsButton
			// 
			this.prefsButton.Caption = "Settings";
			this.prefsButton.Id = "adxRibbonButton_7ab6ea36941b41d9968aab23d1395d94";
			this.prefsButton.Image = 6;
			this.prefsButton.ImageList = this.imageListSmall;
			this.prefsButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.prefsButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.prefsButton.ScreenTip = "Adjust your settings";
			this.prefsButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.prefsButton_OnClick);
			// 
			// licenseGroup
			// 
			this.licenseGroup.Caption = "License";
			this.licenseGroup.Controls.Add(this.buyButton);
			this.licenseGroup.Controls.Add(this.licenseButton);
			this.licenseGroup.Id = "adxRibbonGroup_95f536b6fb7a43b49d2c389b681666ad";
			this.licenseGroup.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.licenseGroup.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// buyButton
			// 
			this.buyButton.Caption = "Buy a License";
			this.buyButton.Id = "adxRibbonButton_febf886d897c4d38b35a000ce788d879";
			this.buyButton.Image = 6;
			this.buyButton.ImageList = this.imageListLowRes;
			this.buyButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.buyButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.buyButton.ScreenTip = "Buy a SmartEdit license";
			this.buyButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.buyButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.BuyLicenseClick);
			// 
			// licenseButton
			// 
			this.licenseButton.Caption = "Update License";
			this.licenseButton.Id = "adxRibbonButton_87ce19497f334bb190a5ad42e3e45378";
			this.licenseButton.Image = 5;
			this.licenseButton.ImageList = this.imageListLowRes;
			this.licenseButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.licenseButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.licenseButton.ScreenTip = "Update SmartEdit license";
			this.licenseButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.licenseButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.EditLicenseClick);
			// 
			// adxRibbonGroup5
			// 
			this.adxRibbonGroup5.Caption = "Information";
			this.adxRibbonGroup5.Controls.Add(this.adxRibbonSplitButton5);
			this.adxRibbonGroup5.Controls.Add(this.aboutButton);
			this.adxRibbonGroup5.Controls.Add(this.adxRibbonSeparator1);
			this.adxRibbonGroup5.Controls.Add(this.adxRibbonButton21);
			this.adxRibbonGroup5.Controls.Add(this.adxRibbonButton20);
			this.adxRibbonGroup5.Controls.Add(this.adxRibbonButton25);
			this.adxRibbonGroup5.Id = "adxRibbonGroup_d8486e35e0ae48cfa8365cad5d393299";
			this.adxRibbonGroup5.Image = 2;
			this.adxRibbonGroup5.ImageList = this.imageListLowRes;
			this.adxRibbonGroup5.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonGroup5.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonSplitButton5
			// 
			this.adxRibbonSplitButton5.Caption = "Knowledge Base";
			this.adxRibbonSplitButton5.Controls.Add(this.adxRibbonMenu5);
			this.adxRibbonSplitButton5.Id = "adxRibbonSplitButton_56cfc59f332a4602a4c93a8b23f0eb7c";
			this.adxRibbonSplitButton5.Image = 15;
			this.adxRibbonSplitButton5.ImageList = this.imageListLowRes;
			this.adxRibbonSplitButton5.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonSplitButton5.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonSplitButton5.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.adxRibbonSplitButton5.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.kbClick);
			// 
			// adxRibbonMenu5
			// 
			this.adxRibbonMenu5.Controls.Add(this.adxRibbonButton22);
			this.adxRibbonMenu5.Controls.Add(this.adxRibbonButton23);
			this.adxRibbonMenu5.Controls.Add(this.adxRibbonButton24);
			this.adxRibbonMenu5.Controls.Add(this.adxRibbonButton38);
			this.adxRibbonMenu5.Id = "adxRibbonMenu_a6a565399c4e4c23af6c144b7cc59668";
			this.adxRibbonMenu5.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonMenu5.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonButton22
			// 
			this.adxRibbonButton22.Caption = "Getting started with SmartEdit";
			this.adxRibbonButton22.Id = "adxRibbonButton_6750570329d9430ea982855640f49f5c";
			this.adxRibbonButton22.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton22.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton22.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.kb1Click);
			// 
			// adxRibbonButton23
			// 
			this.adxRibbonButton23.Caption = "Overview of SmartEdit checks";
			this.adxRibbonButton23.Id = "adxRibbonButton_52d47d18eb1f4dc5a606d5d84ff0f555";
			this.adxRibbonButton23.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton23.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton23.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.kb2Click);
			// 
			// adxRibbonButton24
			// 
			this.adxRibbonButton24.Caption = "Sentence structure && punctuation checks";
			this.adxRibbonButton24.Id = "adxRibbonButton_ce85ca74d01c481299ccc0b0de9b73f7";
			this.adxRibbonButton24.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton24.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton24.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.kb3Click);
			// 
			// adxRibbonButton38
			// 
			this.adxRibbonButton38.Caption = "SmartEdit Pro Reports && Projects";
			this.adxRibbonButton38.Id = "adxRibbonButton_5d0c2b9ac4d2412596678bdddfe72291";
			this.adxRibbonButton38.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton38.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton38.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.SmartEditProKBClick);
			// 
			// aboutButton
			// 
			this.aboutButton.Caption = "About SmartEdit";
			this.aboutButton.Id = "adxRibbonButton_d91f2745c0b344b0ac991479092d909c";
			this.aboutButton.Image = 2;
			this.aboutButton.ImageList = this.imageListLowRes;
			this.aboutButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.aboutButton.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.aboutButton.ScreenTip = "About SmartEdit";
			this.aboutButton.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.aboutButton.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.aboutButton_OnClick);
			// 
			// adxRibbonSeparator1
			// 
			this.adxRibbonSeparator1.Id = "adxRibbonSeparator_22b531329dfe47e3bfd5a4378f9f72fc";
			this.adxRibbonSeparator1.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonButton21
			// 
			this.adxRibbonButton21.Caption = "Visit the Forums";
			this.adxRibbonButton21.Id = "adxRibbonButton_01f89746fd524ec78ef47d2ffcf4048b";
			this.adxRibbonButton21.Image = 2;
			this.adxRibbonButton21.ImageList = this.imageListSmall;
			this.adxRibbonButton21.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton21.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton21.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.forumClick);
			// 
			// adxRibbonButton20
			// 
			this.adxRibbonButton20.Caption = "Get Help";
			this.adxRibbonButton20.Id = "adxRibbonButton_d9cdcdc9adba48abbe76aed3e0e3c790";
			this.adxRibbonButton20.Image = 1;
			this.adxRibbonButton20.ImageList = this.imageListSmall;
			this.adxRibbonButton20.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton20.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton20.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.helpButton_OnClick);
			// 
			// adxRibbonButton25
			// 
			this.adxRibbonButton25.Caption = "Newsletter Signup";
			this.adxRibbonButton25.Id = "adxRibbonButton_cfbe94c12a6d4e57b6b63823d342b4b1";
			this.adxRibbonButton25.Image = 3;
			this.adxRibbonButton25.ImageList = this.imageListSmall;
			this.adxRibbonButton25.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton25.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton25.ScreenTip = "Joing our mailing list and receive news and updates.";
			this.adxRibbonButton25.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.MailingListClick);
			// 
			// adxRibbonGroup4
			// 
			this.adxRibbonGroup4.Caption = "Create Report";
			this.adxRibbonGroup4.Controls.Add(this.adxRibbonSplitButton6);
			this.adxRibbonGroup4.Controls.Add(this.adxRibbonSplitButton7);
			this.adxRibbonGroup4.Controls.Add(this.adxRibbonButton31);
			this.adxRibbonGroup4.Id = "adxRibbonGroup_246ab778a5a1416784e3998fe6dbea7e";
			this.adxRibbonGroup4.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonGroup4.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonSplitButton6
			// 
			this.adxRibbonSplitButton6.Caption = "Save Report";
			this.adxRibbonSplitButton6.Controls.Add(this.adxRibbonMenu6);
			this.adxRibbonSplitButton6.Id = "adxRibbonSplitButton_f6b8d2308fd14a58b160b11e63baf684";
			this.adxRibbonSplitButton6.Image = 17;
			this.adxRibbonSplitButton6.ImageList = this.imageListLowRes;
			this.adxRibbonSplitButton6.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonSplitButton6.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonSplitButton6.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.adxRibbonSplitButton6.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.CondensedReportCurrentClick);
			// 
			// adxRibbonMenu6
			// 
			this.adxRibbonMenu6.Caption = "adxRibbonMenu6";
			this.adxRibbonMenu6.Controls.Add(this.adxRibbonButton19);
			this.adxRibbonMenu6.Controls.Add(this.adxRibbonButton26);
			this.adxRibbonMenu6.Controls.Add(this.adxRibbonButton27);
			this.adxRibbonMenu6.Controls.Add(this.adxRibbonButton28);
			this.adxRibbonMenu6.Id = "adxRibbonMenu_5d57ca04b16c404d8756a0a3d8c31eb8";
			this.adxRibbonMenu6.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonMenu6.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonMenu6.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			// 
			// adxRibbonButton19
			// 
			this.adxRibbonButton19.Caption = "Current Results Condensed";
			this.adxRibbonButton19.Id = "adxRibbonButton_1db13f9efe2f44df82af0c8265f62e72";
			this.adxRibbonButton19.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton19.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton19.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.CondensedReportCurrentClick);
			// 
			// adxRibbonButton26
			// 
			this.adxRibbonButton26.Caption = "All Results Condensed";
			this.adxRibbonButton26.Id = "adxRibbonButton_e631899380b74c4c86b1576aaaf41f06";
			this.adxRibbonButton26.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton26.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton26.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.CondensedReportAllClick);
			// 
			// adxRibbonButton27
			// 
			this.adxRibbonButton27.Caption = "Current Results Expanded";
			this.adxRibbonButton27.Id = "adxRibbonButton_79c91a9434bf4a11a55d52e301c42ccf";
			this.adxRibbonButton27.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton27.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton27.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ExpandedResultsCurrentClick);
			// 
			// adxRibbonButton28
			// 
			this.adxRibbonButton28.Caption = "All Results Expanded";
			this.adxRibbonButton28.Id = "adxRibbonButton_87df8d5bf0224ef9a0c42319daf5acd2";
			this.adxRibbonButton28.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton28.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton28.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ExpandedResultsAllClick);
			// 
			// adxRibbonSplitButton7
			// 
			this.adxRibbonSplitButton7.Caption = "Print Report";
			this.adxRibbonSplitButton7.Controls.Add(this.adxRibbonMenu7);
			this.adxRibbonSplitButton7.Id = "adxRibbonSplitButton_af935410870f49478cb98ed19cd87eea";
			this.adxRibbonSplitButton7.Image = 18;
			this.adxRibbonSplitButton7.ImageList = this.imageListLowRes;
			this.adxRibbonSplitButton7.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonSplitButton7.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonSplitButton7.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.adxRibbonSplitButton7.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.PrintCurrentResultsClick);
			// 
			// adxRibbonMenu7
			// 
			this.adxRibbonMenu7.Caption = "adxRibbonMenu7";
			this.adxRibbonMenu7.Controls.Add(this.adxRibbonButton29);
			this.adxRibbonMenu7.Controls.Add(this.adxRibbonButton30);
			this.adxRibbonMenu7.Controls.Add(this.adxRibbonButton32);
			this.adxRibbonMenu7.Controls.Add(this.adxRibbonButton33);
			this.adxRibbonMenu7.Id = "adxRibbonMenu_819a3f83dd6446028e5b0180d1bc9dd0";
			this.adxRibbonMenu7.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonMenu7.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonMenu7.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			// 
			// adxRibbonButton29
			// 
			this.adxRibbonButton29.Caption = "Current Results Condensed";
			this.adxRibbonButton29.Id = "adxRibbonButton_44a2044091224530abc0226035ba99a2";
			this.adxRibbonButton29.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton29.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton29.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.adxRibbonButton29.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.PrintCurrentResultsClick);
			// 
			// adxRibbonButton30
			// 
			this.adxRibbonButton30.Caption = "All Results Condensed";
			this.adxRibbonButton30.Id = "adxRibbonButton_ae79027968f34302a13d581fa886516a";
			this.adxRibbonButton30.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton30.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton30.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.adxRibbonButton30.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.PrintAllResultsClick);
			// 
			// adxRibbonButton32
			// 
			this.adxRibbonButton32.Caption = "Current Results Expanded";
			this.adxRibbonButton32.Id = "adxRibbonButton_3dc88ce12e78400a9284d0589bec9aa5";
			this.adxRibbonButton32.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton32.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton32.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.PrintCurrentResultsExpandedClick);
			// 
			// adxRibbonButton33
			// 
			this.adxRibbonButton33.Caption = "All Results Expanded";
			this.adxRibbonButton33.Id = "adxRibbonButton_527f8c726a194bc390295824aed813ef";
			this.adxRibbonButton33.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton33.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton33.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.PrintAllResultsExpandedClick);
			// 
			// adxRibbonButton31
			// 
			this.adxRibbonButton31.Caption = "Report Options";
			this.adxRibbonButton31.Id = "adxRibbonButton_280b55b1dfd9466f8657672f4bc5ed11";
			this.adxRibbonButton31.Image = 19;
			this.adxRibbonButton31.ImageList = this.imageListLowRes;
			this.adxRibbonButton31.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton31.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton31.Size = AddinExpress.MSO.ADXRibbonXControlSize.RibbonControlSizeLarge;
			this.adxRibbonButton31.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ReportOptionsClick);
			// 
			// adxRibbonGroup7
			// 
			this.adxRibbonGroup7.Caption = "Projects";
			this.adxRibbonGroup7.Controls.Add(this.adxRibbonLabel1);
			this.adxRibbonGroup7.Controls.Add(this.adxRibbonDropDown1);
			this.adxRibbonGroup7.Controls.Add(this.adxRibbonButton34);
			this.adxRibbonGroup7.Id = "adxRibbonGroup_132b4d44a7dc4909824228bead070120";
			this.adxRibbonGroup7.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonGroup7.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonLabel1
			// 
			this.adxRibbonLabel1.Caption = "     Active Project:";
			this.adxRibbonLabel1.Id = "adxRibbonLabel_07bf338820d94c92a982b971b0b387b5";
			this.adxRibbonLabel1.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonDropDown1
			// 
			this.adxRibbonDropDown1.Id = "adxRibbonDropDown_ee5079002c014570a5ea0185712f45b7";
			this.adxRibbonDropDown1.ImageList = this.imageListLowRes;
			this.adxRibbonDropDown1.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonDropDown1.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonDropDown1.SelectedItemIndex = 0;
			this.adxRibbonDropDown1.ShowCaption = false;
			this.adxRibbonDropDown1.SizeString = "WWWWWWWWW";
			this.adxRibbonDropDown1.OnAction += new AddinExpress.MSO.ADXRibbonOnActionSelected_EventHandler(this.activePropertyAction);
			// 
			// adxRibbonButton34
			// 
			this.adxRibbonButton34.Caption = "Manage Projects";
			this.adxRibbonButton34.Id = "adxRibbonButton_4643c393f7dd4bd188a6b20d04ebd343";
			this.adxRibbonButton34.Image = 7;
			this.adxRibbonButton34.ImageList = this.imageListSmall;
			this.adxRibbonButton34.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton34.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton34.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.ManageProjectsClick);
			// 
			// adxRibbonGroup8
			// 
			this.adxRibbonGroup8.Caption = "SmartEdit Pro";
			this.adxRibbonGroup8.Controls.Add(this.adxRibbonButton35);
			this.adxRibbonGroup8.Controls.Add(this.adxRibbonButton37);
			this.adxRibbonGroup8.Controls.Add(this.adxRibbonButton36);
			this.adxRibbonGroup8.Id = "adxRibbonGroup_c513e8e2dd20463a9141c7a63d772303";
			this.adxRibbonGroup8.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonGroup8.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			// 
			// adxRibbonButton35
			// 
			this.adxRibbonButton35.Caption = "About SmartEdit Pro";
			this.adxRibbonButton35.Id = "adxRibbonButton_6b65fb7285704f66b06b8f18ba56e403";
			this.adxRibbonButton35.Image = 8;
			this.adxRibbonButton35.ImageList = this.imageListSmall;
			this.adxRibbonButton35.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton35.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton35.ScreenTip = "Learn more about SmartEdit Pro for professional editors";
			this.adxRibbonButton35.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.LearnAboutProClick);
			// 
			// adxRibbonButton37
			// 
			this.adxRibbonButton37.Caption = "Upgrade";
			this.adxRibbonButton37.Id = "adxRibbonButton_1bc3297436ff4e25832abcdd88f224c9";
			this.adxRibbonButton37.Image = 10;
			this.adxRibbonButton37.ImageList = this.imageListSmall;
			this.adxRibbonButton37.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton37.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton37.ScreenTip = "Upgrade to SmartEdit Pro";
			this.adxRibbonButton37.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.UpgradeToProClick);
			// 
			// adxRibbonButton36
			// 
			this.adxRibbonButton36.Caption = "Update License";
			this.adxRibbonButton36.Id = "adxRibbonButton_96fa7094f82245cfb3019d0a8820a734";
			this.adxRibbonButton36.Image = 9;
			this.adxRibbonButton36.ImageList = this.imageListSmall;
			this.adxRibbonButton36.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.adxRibbonButton36.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
			this.adxRibbonButton36.ScreenTip = "Add your SmartEdit Pro license key";
			this.adxRibbonButton36.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.AddProLicenseClick);
			// 
			// adxWordTaskPanesManager
			// 
			this.adxWordTaskPanesManager.Items.Add(this.RightPaneCollection);
			this.adxWordTaskPanesManager.VisualStyle = AddinExpress.WD.ADXWordVisualStyle.Visual2013;
			this.adxWordTaskPanesManager.SetOwner(this);
			// 
			// RightPaneCollection
			// 
			this.RightPaneCollection.IsHiddenStateAllowed = false;
			this.RightPaneCollection.IsMinimizedStateAllowed = false;
			this.RightPaneCollection.Position = AddinExpress.WD.ADXWordTaskPanePosition.Right;
			this.RightPaneCollection.RegionBorder = AddinExpress.WD.ADXRegionBorderStyle.None;
			this.RightPaneCollection.TaskPaneClassName = "SmartEdit.RightPane";
			// 
			// adxWordEvents
			// 
			this.adxWordEvents.Quit += new System.EventHandler(this.CloseEvent);
			// 
			// AddinModule
			// 
			this.AddinName = "SmartEdit";
			this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaWord;
			this.AddinInitialize += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinInitialize);
		}

        #endregion
    }
}
