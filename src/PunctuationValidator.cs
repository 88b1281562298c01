/*
 * Flags sentences that contain chosen punctuation marks or spacing, at most one finding per
 * sentence for each kind, and serves the findings grouped by kind. ScanForPunctuationIssues
 * reduces text segments to distinct paragraphs and, for each one, runs ScanParagraphForValue once
 * for every check enabled in the settings. That method walks the paragraph sentence by sentence
 * and records a PunctuationObj for each sentence holding any of the check's strings. All findings
 * go into one shared list that only ClearLists empties, so a second scan without it adds to the
 * earlier findings. Optional callbacks from SetUpActions report the start, progress and end of a
 * scan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Engine;

namespace SmartEdit
{
    public class PunctuationValidator
    {
        #region MEMBER VARIABLES
        private AppSettings Settings;
        /// <summary>
        /// Every finding of every kind. The properties and counts below filter it on each read.
        /// </summary>
        List<PunctuationObj> PunctuationList;
        /// <summary>
        /// Kept from the last scan for its stop flag and scan counter.
        /// </summary>
        ScanStatus Status;
        /// <summary>
        /// These three callbacks come from SetUpActions; any left null is skipped.
        /// </summary>
        Action NewSection;
        Action Progress;
        Action EndSection;
        #endregion
        #region PROPERTIES
        /// <summary>
        /// Starts as NONE, which matches no finding, since every check passes a real kind, so
        /// ResultsList is empty until this is set.
        /// </summary>
        public DOC_PROPERTIES ActiveType { get; set; }
        /// <summary>
        /// A new list on every read, in the order found, so adding to or removing from it leaves
        /// the findings unchanged.
        /// </summary>
        public List<PunctuationObj> ResultsList { get { return PunctuationList.Where(a => a.Type == ActiveType).ToList(); } }
        /// <summary>
        /// One entry for each kind of finding that has results, in the order of DOC_PROPERTIES;
        /// built anew on every read, like ResultsList.
        /// </summary>
        public List<PunctuationType> PunctuationResultsList
        {
            get
            {
                // GetCountForType walks the full list once for every enum value, NONE included.
                return Enum.GetValues(typeof(DOC_PROPERTIES)).Cast<DOC_PROPERTIES>()
                    .Where(t => GetCountForType(t) > 0).Select(t => new PunctuationType(t, PunctuationList)).ToList();
            }
        }
        #endregion
        #region METHODS

        /// <summary>
        /// A linear pass over all findings.
        /// </summary>
        public int GetCountForType(DOC_PROPERTIES type) { return PunctuationList.Where(a => a.Type == type).Count(); } 

        public bool AnyResults()
        {
            return PunctuationList.Count > 0;
        }

        public PunctuationValidator(AppSettings settings)
        {
            Settings = settings;
            PunctuationList = new List<PunctuationObj>();
            ActiveType = DOC_PROPERTIES.NONE;
        }

        public void ClearLists()
        {
            PunctuationList.Clear();
        }

        /// <summary>
        /// Tries the kinds in a fixed order and returns the first with any finding, or NONE when
        /// there are none. E.g. with only double-space and hyphen findings it returns HYPHEN, which
        /// is checked first.
        /// </summary>
        public DOC_PROPERTIES GetFirstResult()
        {
            if (GetCountForType(DOC_PROPERTIES.CURLY_QUOTES) > 0) { return DOC_PROPERTIES.CURLY_QUOTES; }
            else if (GetCountForType(DOC_PROPERTIES.STRAIGHT_QUOTES) > 0) { return DOC_PROPERTIES.STRAIGHT_QUOTES; }

            else if (GetCountForType(DOC_PROPERTIES.CURLY_APOSTROPHE) > 0) { return DOC_PROPERTIES.CURLY_APOSTROPHE; }
            else if (GetCountForType(DOC_PROPERTIES.STRAIGHT_APOSTROPHE) > 0) { return DOC_PROPERTIES.STRAIGHT_APOSTROPHE; }

            else if (GetCountForType(DOC_PROPERTIES.EM_DASH) > 0) { return DOC_PROPERTIES.EM_DASH; }
            else if (GetCountForType(DOC_PROPERTIES.EN_DASH) > 0) { return DOC_PROPERTIES.EN_DASH; }

            else if (GetCountForType(DOC_PROPERTIES.HYPHEN) > 0) { return DOC_PROPERTIES.HYPHEN; }

            else if (GetCountForType(DOC_PROPERTIES.EXCLAMATION_MARK) > 0) { return DOC_PROPERTIES.EXCLAMATION_MARK; }
            else if (GetCountForType(DOC_PROPERTIES.CONSECUTIVE_MARKS) > 0) { return DOC_PROPERTIES.CONSECUTIVE_MARKS; }

            else if (GetCountForType(DOC_PROPERTIES.THREE_PERIODS) > 0) { return DOC_PROPERTIES.THREE_PERIODS; }
            else if (GetCountForType(DOC_PROPERTIES.DOUBLE_SPACE) > 0) { return DOC_PROPERTIES.DOUBLE_SPACE; }

            else if (GetCountForType(DOC_PROPERTIES.SPACE_BEFORE_PUNC) > 0) { return DOC_PROPERTIES.SPACE_BEFORE_PUNC; }
            else if (GetCountForType(DOC_PROPERTIES.SPACE_BEFORE_DASH) > 0) { return DOC_PROPERTIES.SPACE_BEFORE_DASH; }

            return DOC_PROPERTIES.NONE;
        }

        private void ScanParagraphForValue(ISmartParagraph para, string[] needles, DOC_PROPERTIES type)
        {
            // Passed by ref so each extraction call can move it past the sentence it returned. The
            // loop ends on an empty sentence or once startPos reaches the end of the text.
            int startPos = 0;
            string fullSentence = "";
            string paragraphText = para.Text;

            // An exception ends this check for the paragraph; findings already added stay in the
            // list.
            try
            {
                fullSentence = GLS.ExtractFullSentenceFromStringPos(paragraphText, ref startPos);
                while (fullSentence.Length > 0)
                {
                    foreach (string needle in needles)
                    {
                        // Ordinal comparison matches exact characters, so a straight quote never
                        // counts as a curly one and culture rules cannot make different characters
                        // match.
                        if (fullSentence.IndexOf(needle, StringComparison.Ordinal) != -1)
                        {
                            // Stores the whole sentence rather than the mark, so each finding
                            // carries its context.
                            PunctuationList.Add(new PunctuationObj(para, type, fullSentence));
                            //add it
                            //dont flag it twice
                            break;
                        }
                    }

                    // Stops once the text is used up instead of extracting past its end.
                    if (startPos >= paragraphText.Length)
                    {
                        break;
                    }

                    fullSentence = GLS.ExtractFullSentenceFromStringPos(paragraphText, ref startPos);
                }
            }
            catch { }
        }

        /// <summary>
        /// Scans each paragraph of the segments once; a paragraph with dialogue has two segments.
        /// </summary>
        public void ScanForPunctuationIssues(List<TextSegment> segments, ScanStatus status)
        {
            try
            {
                Status = status;
                // Distinct uses the paragraph type's default equality. A paragraph found in
                // several segments is scanned once, so its sentences are flagged once per kind,
                // not once per segment.
                var paragraphs = segments.Select(s => s.Paragraph).Distinct().ToList();
                // The total is the paragraph count. The shared counter is bumped before it is
                // passed, so a CurrentScan of 2 becomes 3 and 3 is reported.
                Status.Update(SE_SCANS.PUNCTUATION, paragraphs.Count, 1, ++Status.CurrentScan);

                SetUpNewSection();

                foreach (ISmartParagraph para in paragraphs)
                {
                    // Stop is checked once per paragraph, so a stop request lets the current
                    // paragraph finish.
                    if (Status.Stop) { break; }

                    // Checks run in this order within each paragraph, so findings are stored
                    // grouped by paragraph, then by kind.
                    if (Settings.ScanCurlyQuotes)
                    {
                        ScanParagraphForValue(para, new string[] { "“", "”" }, DOC_PROPERTIES.CURLY_QUOTES);
                    }

                    if (Settings.ScanStraightQuotes)
                    {
                        ScanParagraphForValue(para, new string[] { "\"" }, DOC_PROPERTIES.STRAIGHT_QUOTES);
                    }

                    if (Settings.ScanCurlyApostrophes)
                    {
                        ScanParagraphForValue(para, new string[] { "‘", "’" }, DOC_PROPERTIES.CURLY_APOSTROPHE);
                    }

                    if (Settings.ScanStraightApostrophes)
                    {
                        ScanParagraphForValue(para, new string[] { "'" }, DOC_PROPERTIES.STRAIGHT_APOSTROPHE);
                    }

                    if (Settings.ScanEMDashes)
                    {
                        ScanParagraphForValue(para, new string[] { "—" }, DOC_PROPERTIES.EM_DASH);
                    }

                    if (Settings.ScanENDashes)
                    {
                        ScanParagraphForValue(para, new string[] { "–" }, DOC_PROPERTIES.EN_DASH);
                    }

                    if (Settings.ScanHyphens)
                    {
                        ScanParagraphForValue(para, new string[] { "-" }, DOC_PROPERTIES.HYPHEN);
                    }

                    if (Settings.ScanExclamationMarks)
                    {

                        ScanParagraphForValue(para, new string[] { "!" }, DOC_PROPERTIES.EXCLAMATION_MARK);
                    }

                    if (Settings.ScanMultipleMarks)
                    {
                        // Checks overlap, so one sentence can be flagged under several kinds:
                        // "Why?!" gives a CONSECUTIVE_MARKS finding and also an EXCLAMATION_MARK
                        // one when that check is on.
                        ScanParagraphForValue(para, new string[] { "??", "!!", "?!", "!?" }, DOC_PROPERTIES.CONSECUTIVE_MARKS);
                    }

                    if (Settings.ScanPeriodsEllipsis)
                    {
                        // ".." also occurs inside "...", so any run of two or more periods flags
                        // the sentence, and the order of the strings changes nothing.
                        ScanParagraphForValue(para, new string[] { "...", "..", ". ." }, DOC_PROPERTIES.THREE_PERIODS);
                    }

                    if (Settings.ScanDoubleSpaces)
                    {
                        // Two spaces; a run of three or more contains it too.
                        ScanParagraphForValue(para, new string[] { "  " }, DOC_PROPERTIES.DOUBLE_SPACE);
                    }

                    if (Settings.ScanSpacePunctuation)
                    {
                        ScanParagraphForValue(para, new string[] { " ,", " .", " ?", " :", " !", " ;" }, DOC_PROPERTIES.SPACE_BEFORE_PUNC);
                    }

                    if (Settings.ScanSpaceDash)
                    {
                        // A space before a hyphen, en dash or em dash.
                        ScanParagraphForValue(para, new string[] { " -", " –", " —" }, DOC_PROPERTIES.SPACE_BEFORE_DASH);
                    }

                    // Called once per paragraph scanned, matching the paragraph count reported to
                    // Status.
                    UpdateProgress();
                }
            }
            catch { }
            finally
            {
                // Runs in finally, so the end callback fires even when the scan stops early or
                // throws.
                SectionFinished();
            }
        }

        /// <summary>
        /// Any of the three may be null; the helpers below skip a null callback.
        /// </summary>
        public void SetUpActions(Action newSection, Action progress, Action endSection)
        {
            NewSection = newSection;
            Progress = progress;
            EndSection = endSection;
        }

        private void SetUpNewSection()
        {
            if (NewSection != null) { NewSection(); }
        }
        private void UpdateProgress()
        {
            if (Progress != null) { Progress(); }
        }
        private void SectionFinished()
        {
            if (EndSection != null) { EndSection(); }
        }
        #endregion
    }
}
