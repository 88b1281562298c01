/*
 * Holds the add-in's user options, folder paths and license and trial state, and fills most of
 * them in its constructor. Construction sets defaults, creates the AppData working folders and
 * copies the installed custom files into them. It then reads the encrypted license file if one
 * exists, and either advances or starts a trial counter kept in the hidden OS folder. ReadSettings
 * later overlays key=value lines from settings.dat in WorkingFolder and SaveSettings writes them
 * back, so the two must use the same keys. The license and trial files go through GLS's encrypted
 * read and write, each with a fixed order of entries.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace SmartEdit
{
  ///<summary>
  ///<para>SmartEdit Writer AppSettings object.</para>
  ///</summary>
  public class AppSettings
  {
    /// <summary>
    /// True from the constructor; only ReadSettings clears it, and only when settings.dat does not
    /// exist, so false marks a run where the constructor defaults alone are in force.
    /// </summary>
    public bool Settings { get; set; }

    /// <summary>
    /// Set once in the constructor from GLS.GetDpi(): only a value above 150 gives true, so a
    /// reading of exactly 150 gives false.
    /// </summary>
    public bool HighResolution { get; set; }

    /** Ranges ************************/

    public int PhraseStart { get; set; }

    /// <summary>
    /// Saved as phraseend. On reading, an unparsable value reaches GLS.StrToIntDef with -1 as its
    /// fallback, as PhraseStart, PhraseOcc and WordOcc do, not the constructor defaults of 3, 10, 2
    /// and 5.
    /// </summary>
    public int PhraseEnd { get; set; }

    public int PhraseOcc { get; set; }

    public int WordOcc { get; set; }

    /** Lists *************************/

    public bool PhraseList { get; set; }

    /// <summary>
    /// All twelve list flags default to true and are saved under use...list keys; ReadSettings sets
    /// one true only when its saved value is exactly the lowercase text true, so "True" or any
    /// other text turns it off.
    /// </summary>
    public bool WordList { get; set; }

    public bool AdverbsList { get; set; }

    public bool MisusedList { get; set; }

    public bool ClichesList { get; set; }

    public bool RedundanciesList { get; set; }

    public bool ProfanityList { get; set; }

    public bool TagsList { get; set; }

    public bool ProperNounsList { get; set; }

    public bool AcronymsList { get; set; }

    public bool StartersList { get; set; }

    public bool ForeignWordsList { get; set; }

    /** Scan options *************************/

    public bool ScanPhrases { get; set; }

    /// <summary>
    /// All 29 Scan flags default to true and follow the same exact-match rule on reading as the
    /// list flags.
    /// </summary>
    public bool ScanWords { get; set; }

    public bool ScanCliches { get; set; }

    public bool ScanMonitored { get; set; }

    public bool ScanTags { get; set; }

    public bool ScanAdverbs { get; set; }

    public bool ScanForeignWords { get; set; }

    public bool ScanProfanity { get; set; }

    public bool ScanConfusedWords { get; set; }

    public bool ScanSentenceStart { get; set; }

    public bool ScanSentenceLength { get; set; }

    public bool ScanProperNouns { get; set; }

    public bool ScanAcronyms { get; set; }

    public bool ScanRedundancies { get; set; }

    public bool ScanDialog { get; set; }

    public bool ScanProse { get; set; }

    public bool ScanCurlyQuotes { get; set; }

    public bool ScanStraightQuotes { get; set; }

    public bool ScanCurlyApostrophes { get; set; }

    public bool ScanStraightApostrophes { get; set; }

    public bool ScanEMDashes { get; set; }

    public bool ScanENDashes { get; set; }

    public bool ScanHyphens { get; set; }

    public bool ScanExclamationMarks { get; set; }

    public bool ScanMultipleMarks { get; set; }

    public bool ScanPeriodsEllipsis { get; set; }

    public bool ScanDoubleSpaces { get; set; }

    public bool ScanSpacePunctuation { get; set; }

    public bool ScanSpaceDash { get; set; }

    /// <summary>
    /// Private member to track and calculate trial expiry
    /// </summary>
    private Int64 FirstRunDate { get; set; }

    /// <summary>
    /// Number of days left to use unlicensed software
    /// </summary>
    public Int64 DaysRemaining { get; set; }

    /// <summary>
    /// User license key
    /// </summary>
    public string LicenseKey { get; set; }

    /// <summary>
    /// License registered user
    /// </summary>
    public string LicensedUser { get; set; }

    /// <summary>
    /// Check if the license key is valid
    /// </summary>
    public bool LicenseValid { get; set; }

    /** Folders ***********************/

    public string WorkingFolder { get; set; }

    public string WorkingFilesFolder { get; set; }

    /// <summary>
    /// Only computed here from ExeFolder; the constructor neither creates this folder nor copies
    /// anything into it.
    /// </summary>
    public string FilesFolder { get; set; }

    public string CustomFilesInstallFolder { get; set; }

    public string ExeFolder { get; set; }

    /** Appearance ********************/

    public bool ChecksPanelOnRight { get; set; }

    /** External Extensions ***********/

    public bool Extension1Used { get; set; }

    /// <summary>
    /// SaveSettings writes e1 and e2 only when these are true, so a false flag leaves no line at
    /// all.
    /// </summary>
    public bool Extension2Used { get; set; }

    /** Splitter positions ************/

    public int Splitter2 { get; set; }

    public int Splitter3 { get; set; }

    public int Splitter4 { get; set; }

    public int Splitter5 { get; set; }

    public int Splitter6 { get; set; }

    public int Splitter7 { get; set; }

    /// <summary>
    /// Does real work besides setting defaults: it creates folders, copies files, reads the license
    /// file and reads or writes the trial file, so every new instance repeats these steps. Any
    /// exception from these calls leaves the constructor. It does not call ReadSettings; saved
    /// values are applied only when that is called afterwards.
    /// </summary>
    public AppSettings()
    {
      /** Default values *****************************/

      /** Ranges *************************************/
      PhraseStart = 3;
      PhraseEnd = 10;
      PhraseOcc = 2;
      WordOcc = 5;

      /** Lists **************************************/
      PhraseList = true;
      WordList = true;
      AdverbsList = true;
      MisusedList = true;
      ClichesList = true;
      RedundanciesList = true;
      ProfanityList = true;
      TagsList = true;
      ProperNounsList = true;
      AcronymsList = true;
      StartersList = true;
      ForeignWordsList = true;

      /** Scans **************************************/
      ScanPhrases = true;
      ScanWords = true;
      ScanCliches = true;
      ScanMonitored = true;
      ScanTags = true;
      ScanAdverbs = true;
      ScanForeignWords = true;
      ScanProfanity = true;
      ScanConfusedWords = true;
      ScanSentenceStart = true;
      ScanSentenceLength = true;
      ScanProperNouns = true;
      ScanAcronyms = true;
      ScanRedundancies = true;
      ScanDialog = true;
      ScanProse = true;

      ScanCurlyQuotes = true;
      ScanStraightQuotes = true;
      ScanCurlyApostrophes = true;
      ScanStraightApostrophes = true;
      ScanEMDashes = true;
      ScanENDashes = true;
      ScanHyphens = true;
      ScanExclamationMarks = true;
      ScanMultipleMarks = true;
      ScanPeriodsEllipsis = true;
      ScanDoubleSpaces = true;
      ScanSpacePunctuation = true;
      ScanSpaceDash = true;

      LicenseKey = "";
      LicensedUser = "";

      /** Splitter positions *************************/
      Splitter2 = 200;
      Splitter3 = 200;
      Splitter4 = 200;
      Splitter5 = 200;
      Splitter6 = 200;
      Splitter7 = 200;

      /** External extensions ************************/
      Extension1Used = false;
      Extension2Used = false;

      Settings = true;

      /** Appearance *********************************/
      ChecksPanelOnRight = true;

      /** The four most useful folders ***************/
      WorkingFolder = GLS.GetOsFolder(OS_FOLDERS.APP_DATA);
      // WorkingFolder and ExeFolder must be set before the paths below and the license check,
      // which all build on them by plain string concatenation; no separator is added, so these
      // folder strings must already end in one.
      ExeFolder = GLS.GetExeFolder();
      // The user's lists live in WorkingFilesFolder under the AppData folder; the copy below
      // fills it from CustomFilesInstallFolder, next to the add-in.
      FilesFolder = ExeFolder + @"Files\";
      WorkingFilesFolder = WorkingFolder + @"Custom Files\";

      /** Source of user files ***********************/
      CustomFilesInstallFolder = ExeFolder + @"Custom Files\";

      /** Make sure that AppData folder exists, i.e.
       * the working directory *********************/
      Directory.CreateDirectory(WorkingFolder);
      // CreateDirectory does nothing when a folder already exists, so these calls are harmless on
      // later runs.
      Directory.CreateDirectory(WorkingFilesFolder);

      /** Copy User files into Appdata if not already done ************/
      GLS.CopyFolderContents(CustomFilesInstallFolder, WorkingFilesFolder, false);

      /** Are we on a HighDPI monitor? ***************/
      HighResolution = GLS.GetDpi() > 150;

      /** Is there a valid registered license file? **/
      string lcf = WorkingFolder + "lcf.selc";
      // A missing lcf.selc means unlicensed and leaves LicenseKey and LicensedUser as the empty
      // strings set above. When the file exists, ValidateLicense fills both from it even if the
      // key then fails validation.
      if (File.Exists(lcf))
        LicenseValid = ValidateLicense();
      else
        LicenseValid = false;

      /** Now check if trial period has expired *****/
      string folder = GLS.GetOsFolder(OS_FOLDERS.HIDDEN_FOLDER);
      // The trial counter is kept apart from WorkingFolder, in the hidden OS folder, which is
      // created here because SetupNewTrial writes into it without creating it.
      Directory.CreateDirectory(folder);
      string file = folder + "sefx1.setr";
      // An existing counter file is advanced by GetDaysRemaining; only when the file is absent
      // does a new trial start.
      if (File.Exists(file))
        GetDaysRemaining();
      else
        SetupNewTrial();
    }

    /// <summary>
    /// Expects the decrypted file to hold the key on its first line and the user name on its
    /// second, the order WriteLicenseFile writes them. Any extra lines are ignored. A failed read,
    /// fewer than two lines or any exception, including one from LicenseObj, gives false.
    /// </summary>
    private bool ValidateLicense()
    {
      bool result = false;

      try
      {
        List<string> strs = new List<string>();

        // The && keeps strs[1] from being read when the file holds fewer than two lines.
        if (GLS.ReadEncryptedFile(strs, WorkingFolder + "lcf.selc") && strs.Count > 1)
        {
          LicenseKey = strs[0];
          LicensedUser = strs[1];

          LicenseObj key = new LicenseObj();
          result = key.ValidateKey(SE_Product.ADDIN_CREATIVE, LicenseKey);
        }
      }
      catch
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Writes the key and then the user, so that ValidateLicense reads them back in the same
    /// places. The two properties change only if the write does not throw. Any failure is swallowed
    /// with nothing reported, and LicenseValid is not updated here.
    /// </summary>
    public void WriteLicenseFile(string sKey, string sUser)
    {
      string file = WorkingFolder + "lcf.selc";

      try
      {
        List<string> strs = new List<string>();
        strs.Add(sKey);
        strs.Add(sUser);

        GLS.WriteEncryptedFile(strs, file);

        LicenseKey = sKey;
        LicensedUser = sUser;
      }
      catch { }
    }

    /// <summary>
    /// Reads three values from the encrypted trial file: first-run date, date of last use and the
    /// count of distinct days used. DaysRemaining starts at 0, so a failed read or a file with
    /// fewer than three lines leaves zero days.
    /// </summary>
    private void GetDaysRemaining()
    {
      DaysRemaining = 0;
      FirstRunDate = 0;

      string folder = GLS.GetOsFolder(OS_FOLDERS.HIDDEN_FOLDER);
      string file = folder + "sefx1.setr";
      if (File.Exists(file))
      {
        /** Check trial expiry date ******************/
        List<string> strs = new List<string>();
        if (GLS.ReadEncryptedFile(strs, file) && strs.Count > 2)
        {
          // Each of the first three entries must be integer text, since Int64.Parse throws
          // otherwise.
          FirstRunDate = Int64.Parse(strs[0]);
          Int64 dayOfLastUse = Int64.Parse(strs[1]);
          Int64 daysUsed = Int64.Parse(strs[2]);

          Int64 currentDate = GLS.GetCurrentDateAsInt();

          // Once the count is above 10 the file is no longer rewritten and zero days remain.
          if (daysUsed > 10)
          {
            DaysRemaining = 0;
            return;
          }

          // The count rises at most once per date value, however many times the add-in starts that
          // day, and the file is rewritten only then; any date that differs from the stored one,
          // earlier or later, counts.
          if (dayOfLastUse != currentDate)
          {
            /** Running on a different date, increment days used */
            daysUsed++;
            dayOfLastUse = currentDate;
            strs.Clear();
            strs.Add(FirstRunDate.ToString());
            strs.Add(dayOfLastUse.ToString());
            strs.Add(daysUsed.ToString());
            GLS.WriteEncryptedFile(strs, file);
          }

          // Worked values: a new trial stores a count of 1, so the same day gives 11 - 1 = 10. On
          // the next date the count becomes 2 and 9 remain. The date that takes it to 11 gives 0,
          // and every later run stops at the check above.
          DaysRemaining = 11 - daysUsed;
        }
      }
    }

    /// <summary>
    /// Public and unconditional: it overwrites any existing trial file with today's date as both
    /// first run and last use and a count of 1. That matches the 10 days GetDaysRemaining would
    /// compute on the same day. It relies on the hidden folder already existing, which the
    /// constructor ensures.
    /// </summary>
    public void SetupNewTrial()
    {
      string folder = GLS.GetOsFolder(OS_FOLDERS.HIDDEN_FOLDER);
      string file = folder + "sefx1.setr";
      List<string> strs = new List<string>();
      FirstRunDate = GLS.GetCurrentDateAsInt();
      strs.Add(FirstRunDate.ToString());
      strs.Add(FirstRunDate.ToString());
      strs.Add("1");
      GLS.WriteEncryptedFile(strs, file);
      DaysRemaining = 10;
    }

    /// <summary>
    /// Writes one key=value line per setting to settings.dat. The keys must match ReadSettings
    /// exactly. Some keys differ from the property names (dospellingscan for ScanMonitored,
    /// redundencies for ScanRedundancies, dospropernouncan for ScanProperNouns), and renaming them
    /// would make existing files load defaults.
    /// </summary>
    public void SaveSettings()
    {
      // Numbers are written through string.Format and flags as the literal text true or false, the
      // forms ReadSettings parses and compares.
      List<string> strs = new List<string>();

      /** Ranges *************************************/
      strs.Add(string.Format("phrasestart={0}", PhraseStart));
      strs.Add(string.Format("phraseend={0}", PhraseEnd));
      strs.Add(string.Format("phraseocc={0}", PhraseOcc));
      strs.Add(string.Format("wordocc={0}", WordOcc));

      /** Splitter settings **************************/
      strs.Add(string.Format("splitter2={0}", Splitter2));
      strs.Add(string.Format("splitter3={0}", Splitter3));
      strs.Add(string.Format("splitter4={0}", Splitter4));
      strs.Add(string.Format("splitter5={0}", Splitter5));
      strs.Add(string.Format("splitter6={0}", Splitter6));
      strs.Add(string.Format("splitter7={0}", Splitter7));

      /** List use **************************/
      if (PhraseList) strs.Add("usephraselist=true");
      else strs.Add("usephraselist=false");

      if (WordList) strs.Add("usewordlist=true");
      else strs.Add("usewordlist=false");

      if (AdverbsList) strs.Add("useadverbslist=true");
      else strs.Add("useadverbslist=false");

      if (MisusedList) strs.Add("usemisusedlist=true");
      else strs.Add("usemisusedlist=false");

      if (ClichesList) strs.Add("useclicheslist=true");
      else strs.Add("useclicheslist=false");

      if (RedundanciesList) strs.Add("useredundancieslist=true");
      else strs.Add("useredundancieslist=false");

      if (ProfanityList) strs.Add("useprofanitylist=true");
      else strs.Add("useprofanitylist=false");

      if (TagsList) strs.Add("usetagslist=true");
      else strs.Add("usetagslist=false");

      if (ProperNounsList) strs.Add("usepropernounslist=true");
      else strs.Add("usepropernounslist=false");

      if (AcronymsList) strs.Add("useacronymslist=true");
      else strs.Add("useacronymslist=false");

      if (StartersList) strs.Add("usestarterslist=true");
      else strs.Add("usestarterslist=false");

      if (ForeignWordsList) strs.Add("useforeignwordslist=true");
      else strs.Add("useforeignwordslist=false");

      /** Scanners **********************/
      if (ScanPhrases) strs.Add("dophrasesscan=true");
      else strs.Add("dophrasesscan=false");

      if (ScanWords) strs.Add("dowordscan=true");
      else strs.Add("dowordscan=false");

      if (ScanCliches) strs.Add("doclichescan=true");
      else strs.Add("doclichescan=false");

      if (ScanMonitored) strs.Add("dospellingscan=true");
      else strs.Add("dospellingscan=false");

      if (ScanTags) strs.Add("dotagscan=true");
      else strs.Add("dotagscan=false");

      if (ScanAdverbs) strs.Add("doadverbscan=true");
      else strs.Add("doadverbscan=false");

      if (ScanForeignWords) strs.Add("doforeignscan=true");
      else strs.Add("doforeignscan=false");

      if (ScanProfanity) strs.Add("doprofanityscan=true");
      else strs.Add("doprofanityscan=false");

      if (ScanConfusedWords) strs.Add("doconfusedwordscan=true");
      else strs.Add("doconfusedwordscan=false");

      if (ScanSentenceStart) strs.Add("dosentencestartscan=true");
      else strs.Add("dosentencestartscan=false");

      if (ScanSentenceLength) strs.Add("dosentencelengthscan=true");
      else strs.Add("dosentencelengthscan=false");

      if (ScanProperNouns) strs.Add("dospropernouncan=true");
      else strs.Add("dospropernouncan=false");

      if (ScanRedundancies) strs.Add("redundencies=true");
      else strs.Add("redundencies=false");

      if (ScanAcronyms) strs.Add("doacronymscan=true");
      else strs.Add("doacronymscan=false");

      if (ScanDialog) strs.Add("dodialogscan=true");
      else strs.Add("dodialogscan=false");

      if (ScanProse) strs.Add("doprosescan=true");
      else strs.Add("doprosescan=false");

      if (ScanCurlyQuotes) strs.Add("docurlyquotesscan=true");
      else strs.Add("docurlyquotesscan=false");

      if (ScanStraightQuotes) strs.Add("dostraightquotesscan=true");
      else strs.Add("dostraightquotesscan=false");

      if (ScanCurlyApostrophes) strs.Add("docurlyapostrophesscan=true");
      else strs.Add("docurlyapostrophesscan=false");

      if (ScanStraightApostrophes) strs.Add("dostraightapostrophesscan=true");
      else strs.Add("dostraightapostrophesscan=false");

      if (ScanEMDashes) strs.Add("doemdashesscan=true");
      else strs.Add("doemdashesscan=false");

      if (ScanENDashes) strs.Add("doendashesscan=true");
      else strs.Add("doendashesscan=false");

      if (ScanHyphens) strs.Add("dohyphensscan=true");
      else strs.Add("dohyphensscan=false");

      if (ScanExclamationMarks) strs.Add("doexclamationscan=true");
      else strs.Add("doexclamationscan=false");

      if (ScanMultipleMarks) strs.Add("domultiplemarksscan=true");
      else strs.Add("domultiplemarksscan=false");

      if (ScanPeriodsEllipsis) strs.Add("doperiodsellipsisscan=true");
      else strs.Add("doperiodsellipsisscan=false");

      if (ScanDoubleSpaces) strs.Add("dodoublespacesscan=true");
      else strs.Add("dodoublespacesscan=false");

      if (ScanSpacePunctuation) strs.Add("dospacepuncscan=true");
      else strs.Add("dospacepuncscan=false");

      if (ScanSpaceDash) strs.Add("dospacedashscan=true");
      else strs.Add("dospacedashscan=false");

      /** Appearance *********************************/
      if (ChecksPanelOnRight) strs.Add("checkspanelright=true");
      else strs.Add("checkspanelright=false");

      /** External Extensions ************************/
      if (Extension1Used) strs.Add("e1=true");
      // When e1 or e2 is missing, ReadSettings keeps the constructor's false, so writing nothing
      // loads the same as writing false.
      if (Extension2Used) strs.Add("e2=true");

      /** Save it ***********************/
      string filename = WorkingFolder + "settings.dat";
      // settings.dat is plain text, unlike the encrypted license and trial files, and goes to the
      // same WorkingFolder path that ReadSettings reads.
      GLS.WriteFile(strs, filename);
    }

    /// <summary>
    /// Overlays values onto the current ones: only keys found in the file change anything. Settings
    /// absent from an older file keep the constructor defaults, and lines with unknown keys are
    /// skipped. Lines are applied in order, so a repeated key takes its last value.
    /// </summary>
    public void ReadSettings()
    {
      /** Check if settings file exists and if so, process **/
      string filename = WorkingFolder + "settings.dat";
      // With no settings.dat nothing is read and Settings becomes false, while every other
      // property keeps its constructor default.
      if (File.Exists(filename))
      {
        List<string> strs = new List<string>();
        GLS.LoadFile(strs, filename);
        string s, before, after;

        for (int i = 0; i < strs.Count; i++)
        {
          s = strs[i];
          before = GLS.GetBefore(s, "=");
          // The key and value come from either side of "=" through GLS.GetBefore and GetAfter.
          // Numeric values go through GLS.StrToIntDef, with -1 as the fallback for the four ranges
          // and 200 for the splitters.
          after = GLS.GetAfter(s, "=");
          /** Ranges ********/
          if (before == "phrasestart") PhraseStart = GLS.StrToIntDef(after, -1);
          else if (before == "phraseend") PhraseEnd = GLS.StrToIntDef(after, -1);
          else if (before == "phraseocc") PhraseOcc = GLS.StrToIntDef(after, -1);
          else if (before == "wordocc") WordOcc = GLS.StrToIntDef(after, -1);
          /** Lists ********/
          else if (before == "usephraselist") PhraseList = (after == "true");
          else if (before == "usewordlist") WordList = (after == "true");
          else if (before == "useadverbslist") AdverbsList = (after == "true");
          else if (before == "usemisusedlist") MisusedList = (after == "true");
          else if (before == "useclicheslist") ClichesList = (after == "true");
          else if (before == "useredundancieslist") RedundanciesList = (after == "true");
          else if (before == "useprofanitylist") ProfanityList = (after == "true");
          else if (before == "usetagslist") TagsList = (after == "true");
          else if (before == "usepropernounslist") ProperNounsList = (after == "true");
          else if (before == "useacronymslist") AcronymsList = (after == "true");
          else if (before == "usestarterslist") StartersList = (after == "true");
          else if (before == "useforeignwordslist") ForeignWordsList = (after == "true");
          /** Splitters *****/
          else if (before == "splitter2") Splitter2 = GLS.StrToIntDef(after, 200);
          else if (before == "splitter3") Splitter3 = GLS.StrToIntDef(after, 200);
          else if (before == "splitter4") Splitter4 = GLS.StrToIntDef(after, 200);
          else if (before == "splitter5") Splitter5 = GLS.StrToIntDef(after, 200);
          else if (before == "splitter6") Splitter6 = GLS.StrToIntDef(after, 200);
          else if (before == "splitter7") Splitter7 = GLS.StrToIntDef(after, 200);
          /** Scanners ******/
          else if (before == "dophrasesscan") ScanPhrases = (after == "true");
          else if (before == "dowordscan") ScanWords = (after == "true");
          else if (before == "doclichescan") ScanCliches = (after == "true");
          else if (before == "dospellingscan") ScanMonitored = (after == "true");
          else if (before == "dotagscan") ScanTags = (after == "true");
          else if (before == "doadverbscan") ScanAdverbs = (after == "true");
          else if (before == "doforeignscan") ScanForeignWords = (after == "true");
          else if (before == "doprofanityscan") ScanProfanity = (after == "true");
          else if (before == "doconfusedwordscan") ScanConfusedWords = (after == "true");
          else if (before == "dosentencestartscan") ScanSentenceStart = (after == "true");
          else if (before == "dosentencelengthscan") ScanSentenceLength = (after == "true");
          else if (before == "dospropernouncan") ScanProperNouns = (after == "true");
          else if (before == "redundencies") ScanRedundancies = (after == "true");
          else if (before == "doacronymscan") ScanAcronyms = (after == "true");
          else if (before == "dodialogscan") ScanDialog = (after == "true");
          else if (before == "doprosescan") ScanProse = (after == "true");
          else if (before == "docurlyquotesscan") ScanCurlyQuotes = (after == "true");
          else if (before == "dostraightquotesscan") ScanStraightQuotes = (after == "true");
          else if (before == "docurlyapostrophesscan") ScanCurlyApostrophes = (after == "true");
          else if (before == "dostraightapostrophesscan") ScanStraightApostrophes = (after == "true");
          else if (before == "doemdashesscan") ScanEMDashes = (after == "true");
          else if (before == "doendashesscan") ScanENDashes = (after == "true");
          else if (before == "dohyphensscan") ScanHyphens = (after == "true");
          else if (before == "doexclamationscan") ScanExclamationMarks = (after == "true");
          else if (before == "domultiplemarksscan") ScanMultipleMarks = (after == "true");
          else if (before == "doperiodsellipsisscan") ScanPeriodsEllipsis = (after == "true");
          else if (before == "dodoublespacesscan") ScanDoubleSpaces = (after == "true");
          else if (before == "dospacepuncscan") ScanSpacePunctuation = (after == "true");
          else if (before == "dospacedashscan") ScanSpaceDash = (after == "true");
          /** Appearance ****/
          else if (before == "checkspanelright") ChecksPanelOnRight = (after == "true");
          /** Extensions ****/
          else if (before == "e1") Extension1Used = (after == "true");
          else if (before == "e2") Extension2Used = (after == "true");
        }
      }
      else Settings = false;
    }

  }
}
