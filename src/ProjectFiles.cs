/*
 * Loads, filters and saves the word lists that the scans use. Setup must run first: it stores the
 * settings and replaces each list property with an empty list. LoadFiles then fills the stock
 * lists from the files folder and the writer's exclusion and monitored lists from the working
 * folder. For a scan it also adds the active project's entries, then removes duplicates and fixes
 * case. RebuildListsForScan builds the Temp lists from the stock lists and strips the exclusions
 * enabled in the settings, while ListFor and GetFileForList map a list type to its loaded list and
 * its file name for SaveList and both AddToExclusionList overloads.
 */
using System.Collections.Generic;
using Core.Engine;

namespace SmartEdit
{
    public class ProjectFiles
    {
        #region MEMBER VARIABLES
        /// <summary>
        /// Set by Setup. LoadFiles and AddToExclusionList read their folders from it, so they need
        /// Setup to have run.
        /// </summary>
        private EngineSettings Settings;
        /// <summary>Where the writer's lists are saved: Custom Files, or a project's folder.</summary>
        private string ListsFolder;
        /// <summary>The writer's lists, each with the scan type that names its file.</summary>
        private static readonly SE_SCANS[] UserLists =
        {
            SE_SCANS.WORDS, SE_SCANS.PHRASES, SE_SCANS.ADVERBS, SE_SCANS.HOMONYM, SE_SCANS.CLICHES, SE_SCANS.REDUNDENCIES,
            SE_SCANS.PROPER_NOUNS, SE_SCANS.ACRONYMS, SE_SCANS.PROFANITY, SE_SCANS.FOREIGN, SE_SCANS.TAGS,
            SE_SCANS.SENTENCESTARTER, SE_SCANS.MONITERED
        };
        #endregion
        #region PROPERTIES

        /// <summary>
        /// Exclusion lists, one per scan type, filled from the working folder and, for a scan, the
        /// active project. MonitoredWords is loaded and saved the same way.
        /// </summary>
        public List<string> IgPhrases { get; set; }
        public List<string> IgWords { get; set; }
        public List<string> IgAdverbs { get; set; }
        public List<string> IgMisused { get; set; }
        public List<string> IgCliches { get; set; }
        public List<string> IgRedundancies { get; set; }
        public List<string> IgProperNouns { get; set; }
        public List<string> IgAcronyms { get; set; }
        public List<string> IgProfanity { get; set; }
        public List<string> IgForeignWords { get; set; }
        public List<string> IgTags { get; set; }
        public List<string> IgSentenceStarts { get; set; }
        public List<string> MonitoredWords { get; set; }

        /// <summary>
        /// Scan-time working copies. RebuildListsForScan refills them and removes the writer's
        /// exclusions, leaving the stock lists as loaded.
        /// </summary>
        public List<string> TempAdverbs { get; set; }
        public List<string> TempCliches { get; set; }
        public List<string> TempRedundancies { get; set; }
        public List<string> TempProfanity { get; set; }
        public List<string> TempTags { get; set; }
        public List<string> TempForeignWords { get; set; }
        public List<DualValueObj> TempMisused { get; set; }

        /// <summary>
        /// Stock lists filled by LoadFiles from the encrypted files. HomonymsList holds the pairs
        /// split from each line of the misspellings file.
        /// </summary>
        public List<string> Adverbs { get; set; }
        public List<string> Cliches { get; set; }
        public List<string> Tags { get; set; }
        public List<string> ForeignWords { get; set; }
        public List<string> Profanity { get; set; }
        public List<string> Redundancies { get; set; }
        public List<DualValueObj> HomonymsList { get; set; }
        public List<string> IgnoredNames { get; set; }


        #endregion
        #region METHODS
        /// <summary>
        /// Removes each entry of toRemove from list. List.Remove drops only the first match
        /// and is case-sensitive, so a stock list holding the same word twice keeps one copy.
        /// </summary>
        private void FilterList(List<string> toRemove, List<string> list)
        {
            foreach (string s in toRemove)
            {
                list.Remove(s);
            }
        }

        /// <summary>
        /// Must run after LoadFiles, since it reads both the stock and the exclusion lists. A list
        /// whose setting is off keeps the whole stock list: with AdverbsList false, an adverb the
        /// writer ignored still stays in TempAdverbs.
        /// </summary>
        public void RebuildListsForScan(AppSettings settings)
        {
            // The stock list is passed first and the Temp list second, the same order SaveList
            // uses when it copies an edited list into a loaded one. The filters below then change
            // only the Temp lists.
            GLS.CopyLists(Adverbs, TempAdverbs);
            GLS.CopyLists(Cliches, TempCliches);
            GLS.CopyLists(Tags, TempTags);
            GLS.CopyLists(Profanity, TempProfanity);
            GLS.CopyLists(Redundancies, TempRedundancies);
            GLS.CopyLists(ForeignWords, TempForeignWords);

            //adverbs
            if (settings.AdverbsList)
                FilterList(IgAdverbs, TempAdverbs);
            //cliches
            if (settings.ClichesList)
                FilterList(IgCliches, TempCliches);
            //tags
            if (settings.TagsList)
                FilterList(IgTags, TempTags);
            //profanity
            if (settings.ProfanityList)
                FilterList(IgProfanity, TempProfanity);
            //redundancies
            if (settings.RedundanciesList)
                FilterList(IgRedundancies, TempRedundancies);
            //foreign
            if (settings.ForeignWordsList)
                FilterList(IgForeignWords, TempForeignWords);

            // Cleared and refilled on each call, so removals from an earlier call do not carry
            // over.
            TempMisused.Clear();
            //misused words
            TempMisused.AddRange(HomonymsList);
            if (settings.MisusedList)
            {
                foreach (string ignoredWord in IgMisused)
                {
                    // Walks backwards so RemoveAt does not shift entries still to be visited. A
                    // pair goes if either side equals an ignored word exactly, case included:
                    // ignoring "their" drops a their/there pair, but ignoring "Their" does not.
                    for (int x = TempMisused.Count - 1; x >= 0; x--)
                    {
                        DualValueObj pair = TempMisused[x];

                        if (pair.Value1 == ignoredWord || pair.Value2 == ignoredWord)
                        {
                            //skip the item
                            TempMisused.RemoveAt(x);
                            continue;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Replaces every list with a new empty one, so calling it again drops whatever was loaded.
        /// ListsFolder starts as the working folder until ForProject changes it.
        /// </summary>
        public void Setup(EngineSettings settings)
        {
            Settings = settings;
            ListsFolder = settings.WorkingFilesFolder;
            //the user ignored lists
            IgPhrases = new List<string>();
            IgWords = new List<string>();
            IgAdverbs = new List<string>();
            IgMisused = new List<string>();
            IgCliches = new List<string>();
            IgRedundancies = new List<string>();
            IgProperNouns = new List<string>();
            IgAcronyms = new List<string>();
            IgProfanity = new List<string>();
            IgForeignWords = new List<string>();
            IgTags = new List<string>();
            IgSentenceStarts = new List<string>();
            MonitoredWords = new List<string>();

            TempAdverbs = new List<string>();
            TempCliches = new List<string>();
            TempRedundancies = new List<string>();
            TempProfanity = new List<string>();
            TempTags = new List<string>();
            TempForeignWords = new List<string>();
            TempMisused = new List<DualValueObj>();
            //app lists
            Adverbs = new List<string>();
            Cliches = new List<string>();
            Tags = new List<string>();
            ForeignWords = new List<string>();
            Profanity = new List<string>();
            Redundancies = new List<string>();
            HomonymsList = new List<DualValueObj>();
            IgnoredNames = new List<string>();
        }
        /// <summary>
        /// Returns false when a stock list could not be read.
        /// </summary>
        public bool LoadFiles(bool scanning)
        {
            // Stock lists come from encrypted .sefl files in FilesFolder; the writer's lists come
            // from plain text in WorkingFilesFolder (a Pro project's in its own folder).
            bool loaded = GLS.ReadEncryptedFile(Adverbs, Settings.FilesFolder + "adverbs.sefl");
            // &= keeps loaded false once any read has failed, yet still evaluates and reads every
            // later file.
            loaded &= GLS.ReadEncryptedFile(Cliches, Settings.FilesFolder + "cliches.sefl");
            loaded &= GLS.ReadEncryptedFile(Tags, Settings.FilesFolder + "dialogtags.sefl");
            loaded &= GLS.ReadEncryptedFile(IgnoredNames, Settings.FilesFolder + "ignorenames.sefl");
            loaded &= GLS.ReadEncryptedFile(ForeignWords, Settings.FilesFolder + "foreign.sefl");
            loaded &= GLS.ReadEncryptedFile(Profanity, Settings.FilesFolder + "prof.sefl");
            loaded &= GLS.ReadEncryptedFile(Redundancies, Settings.FilesFolder + "red.sefl");
            // Each line is split on " - " into the two sides of a DualValueObj pair. The reader
            // does not report a missing file, so that is checked first.
            loaded &= System.IO.File.Exists(Settings.FilesFolder + "misspellings.sefl");
            GLS.ReadEncryptedDualParamsFile(HomonymsList, " - ", Settings.FilesFolder + "misspellings.sefl");

            // The results of these reads do not feed into the returned value.
            GLS.LoadFile(IgPhrases, Settings.WorkingFilesFolder + "ignoredphrases.txt");
            GLS.LoadFile(IgWords, Settings.WorkingFilesFolder + "ignoredwords.txt");
            GLS.LoadFile(IgAdverbs, Settings.WorkingFilesFolder + "ignoredadverbs.txt");
            GLS.LoadFile(IgMisused, Settings.WorkingFilesFolder + "ignoredmisusedwords.txt");
            GLS.LoadFile(IgCliches, Settings.WorkingFilesFolder + "ignoredcliches.txt");
            GLS.LoadFile(IgRedundancies, Settings.WorkingFilesFolder + "ignoredredundancies.txt");
            GLS.LoadFile(IgProperNouns, Settings.WorkingFilesFolder + "ignoredpropernouns.txt");
            GLS.LoadFile(IgAcronyms, Settings.WorkingFilesFolder + "ignoredacronyms.txt");
            GLS.LoadFile(IgProfanity, Settings.WorkingFilesFolder + "ignoredprofanity.txt");
            GLS.LoadFile(IgForeignWords, Settings.WorkingFilesFolder + "ignoredforeignwords.txt");
            GLS.LoadFile(IgTags, Settings.WorkingFilesFolder + "ignoreddialogtags.txt");
            GLS.LoadFile(IgSentenceStarts, Settings.WorkingFilesFolder + "ignoredsentencestarters.txt");
            GLS.LoadFile(MonitoredWords, Settings.WorkingFilesFolder + "monitoredwords.txt");

            // A scan also honours the active Pro project's own lists; otherwise (the list
            // dialogs) the global lists are edited on their own.
            if (scanning && Settings.IsSmartEditPro)
            {
                // A null project, when none matches the active setting, leaves only the global
                // lists.
                Project project = new SmartEditProProjectsList().GetProject(Settings.SmartEditProSettings.ActiveProject);
                if (project != null)
                    AddProjectLists(project);
            }

            // De-duplication runs after the project lists are merged, so it covers the merged
            // entries too.
            GLS.DeDupStringList(IgPhrases);
            GLS.DeDupStringList(IgWords);
            GLS.DeDupStringList(IgAdverbs);
            GLS.DeDupStringList(IgMisused);
            GLS.DeDupStringList(IgCliches);
            GLS.DeDupStringList(IgRedundancies);
            GLS.DeDupStringList(IgProperNouns);
            GLS.DeDupStringList(IgAcronyms);
            GLS.DeDupStringList(IgProfanity);
            GLS.DeDupStringList(IgForeignWords);
            GLS.DeDupStringList(IgTags);
            GLS.DeDupStringList(IgSentenceStarts);
            GLS.DeDupStringList(MonitoredWords);

            // Recasing comes after the merge, so project entries are recased as well.
            SetCaseForNecessaryLists();
            return loaded;
        }
        /// <summary>Adds each of the project's lists to the loaded one of its type.</summary>
        private void AddProjectLists(Project project)
        {
            // Each file is read into a fresh list and appended, so entries already loaded stay.
            // Duplicates are left for the caller: LoadFiles de-duplicates afterwards, ForProject
            // does not.
            foreach (SE_SCANS type in UserLists)
            {
                List<string> stored = new List<string>();
                GLS.LoadFile(stored, project.Folder + GetFileForList(type));
                ListFor(type).AddRange(stored);
            }
        }

        /// <summary>
        /// The project's own lists, for the list dialogs to show and save in the project's folder.
        /// </summary>
        public ProjectFiles ForProject(Project project)
        {
            // A separate instance keeps the project's lists apart from this one's. Setup gives it
            // empty lists and the working folder, and the folder is then replaced so that its
            // SaveList writes into the project folder. Only the project's files are read, not the
            // global or stock ones.
            ProjectFiles files = new ProjectFiles();
            files.Setup(Settings);
            files.ListsFolder = project.Folder;
            files.AddProjectLists(project);
            files.SetCaseForNecessaryLists();
            return files;
        }

        /// <summary>
        /// Returns the loaded list itself, not a copy, so a caller that adds to it changes this
        /// instance. Returns null for types without a list, such as NONE. Every type in UserLists
        /// has a case here, so AddProjectLists never gets null.
        /// </summary>
        private List<string> ListFor(SE_SCANS type)
        {
            switch (type)
            {
                case SE_SCANS.WORDS: return IgWords;
                case SE_SCANS.PHRASES: return IgPhrases;
                case SE_SCANS.ADVERBS: return IgAdverbs;
                case SE_SCANS.HOMONYM: return IgMisused;
                case SE_SCANS.CLICHES: return IgCliches;
                case SE_SCANS.REDUNDENCIES: return IgRedundancies;
                case SE_SCANS.PROPER_NOUNS: return IgProperNouns;
                case SE_SCANS.ACRONYMS: return IgAcronyms;
                case SE_SCANS.PROFANITY: return IgProfanity;
                case SE_SCANS.FOREIGN: return IgForeignWords;
                case SE_SCANS.TAGS: return IgTags;
                case SE_SCANS.SENTENCESTARTER: return IgSentenceStarts;
                case SE_SCANS.MONITERED: return MonitoredWords;
            }
            return null;
        }

        /// <summary>The list a results page excludes into; NONE for pages without one.</summary>
        private static SE_SCANS ListType(SmartEditScans type)
        {
            // Each type mapped here also has a file in GetFileForList, so the overload of
            // AddToExclusionList that uses this always builds a path with a file name.
            switch (type)
            {
                case SmartEditScans.WordOnly: return SE_SCANS.WORDS;
                case SmartEditScans.PhraseOnly: return SE_SCANS.PHRASES;
                case SmartEditScans.AdverbsOnly: return SE_SCANS.ADVERBS;
                case SmartEditScans.UserMonitored: return SE_SCANS.MONITERED;
                case SmartEditScans.Redundancies: return SE_SCANS.REDUNDENCIES;
                case SmartEditScans.Misused: return SE_SCANS.HOMONYM;
                case SmartEditScans.Cliches: return SE_SCANS.CLICHES;
                case SmartEditScans.DialogueTags: return SE_SCANS.TAGS;
                case SmartEditScans.ProperNouns: return SE_SCANS.PROPER_NOUNS;
                case SmartEditScans.Acronyms: return SE_SCANS.ACRONYMS;
                case SmartEditScans.Profanity: return SE_SCANS.PROFANITY;
                case SmartEditScans.Foreign: return SE_SCANS.FOREIGN;
                case SmartEditScans.SentenceStart: return SE_SCANS.SENTENCESTARTER;
            }
            return SE_SCANS.NONE;
        }

        /// <summary>
        /// ForProject calls this too, since its lists are read without LoadFiles.
        /// </summary>
        public void SetCaseForNecessaryLists()
        {
            GLS.UpperCaseList(IgAcronyms);
            GLS.UppercaseWords(IgProperNouns);
        }
        /// <summary>
        /// Returns an empty string for any other type, e.g. NONE. SaveList and the first
        /// AddToExclusionList overload then do nothing.
        /// </summary>
        public string GetFileForList(SE_SCANS listType)
        {
            string sCurFile = "";
            if (listType == SE_SCANS.WORDS)
                sCurFile = "ignoredwords.txt";
            else if (listType == SE_SCANS.PHRASES)
                sCurFile = "ignoredphrases.txt";
            else if (listType == SE_SCANS.ADVERBS)
                sCurFile = "ignoredadverbs.txt";
            else if (listType == SE_SCANS.HOMONYM)
                sCurFile = "ignoredmisusedwords.txt";
            else if (listType == SE_SCANS.CLICHES)
                sCurFile = "ignoredcliches.txt";
            else if (listType == SE_SCANS.REDUNDENCIES)
                sCurFile = "ignoredredundancies.txt";
            else if (listType == SE_SCANS.PROPER_NOUNS)
                sCurFile = "ignoredpropernouns.txt";
            else if (listType == SE_SCANS.ACRONYMS)
                sCurFile = "ignoredacronyms.txt";
            else if (listType == SE_SCANS.PROFANITY)
                sCurFile = "ignoredprofanity.txt";
            else if (listType == SE_SCANS.FOREIGN)
                sCurFile = "ignoredforeignwords.txt";
            else if (listType == SE_SCANS.TAGS)
                sCurFile = "ignoreddialogtags.txt";
            else if (listType == SE_SCANS.SENTENCESTARTER)
                sCurFile = "ignoredsentencestarters.txt";
            else if (listType == SE_SCANS.MONITERED)
                sCurFile = "monitoredwords.txt";
            return sCurFile;
        }


        /// <summary>
        /// The edited list is first copied into the loaded one, so this instance matches what is
        /// written. The file goes to ListsFolder, which is the project folder for an instance made
        /// by ForProject. A null list is ignored.
        /// </summary>
        public void SaveList(SE_SCANS listType, List<string> list)
        {
            if (list != null)
            {
                string sCurFile = GetFileForList(listType);

                if (sCurFile.Length > 0)
                {
                    GLS.CopyLists(list, ListFor(listType));

                    GLS.WriteFile(list, ListsFolder + sCurFile);
                }
            }
        }

        /// <summary>
        /// Adds value only if the loaded list lacks it, by exact, case-sensitive match. It then
        /// rewrites the whole file in the working folder from the loaded list, whatever ListsFolder
        /// is.
        /// </summary>
        public void AddToExclusionList(string value, SE_SCANS listType)
        {
            string sCurFile = GetFileForList(listType);
            if (sCurFile.Length > 0)
            {
                List<string> list = ListFor(listType);

                if (list != null && list.IndexOf(value) == -1)
                {
                    list.Add(value);
                    GLS.WriteFile(list, Settings.WorkingFilesFolder + sCurFile);
                }
            }
        }

        /// <summary>
        /// Adds one value to the project's list of the type (the global list when project is
        /// null), stored and loaded. The stored file is read afresh, as a scan's loaded lists may
        /// hold the active project's entries too.
        /// </summary>
        public void AddToExclusionList(string value, SmartEditScans listType, Project project)
        {
            // Page types without a list return here without touching any file.
            SE_SCANS type = ListType(listType);
            if (type == SE_SCANS.NONE) return;
            // E.g. a null project with type ADVERBS gives the working folder followed by
            // "ignoredadverbs.txt".
            string file = (project == null ? Settings.WorkingFilesFolder : project.Folder) + GetFileForList(type);
            List<string> stored = new List<string>();
            GLS.LoadFile(stored, file);
            if (stored.IndexOf(value) == -1)
            {
                stored.Add(value);
                GLS.WriteFile(stored, file);
            }
            // The loaded list gets its own duplicate check, so a value already loaded is not added
            // twice even when the file lacked it.
            if (ListFor(type).IndexOf(value) == -1)
                ListFor(type).Add(value);
        }
        #endregion
    }
}
