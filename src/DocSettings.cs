/*
 * Splits a Word document's paragraphs into dialogue and prose text segments, and collects
 * capitalized names and acronyms from the same paragraphs. BreakDownWordParagraphs has to run
 * first, because it stores the paragraphs and decides whether curly or straight double quotes mark
 * dialogue, and ExtractNames reads both. Results build up in public lists and counters, which
 * ClearLists resets before the object is reused for another document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Engine;

namespace SmartEdit
{
    public class DocSettings
    {
        /// <summary>
        /// Supplies the IgnoredNames list that ExtractNames uses to reject candidate names.
        /// </summary>
        ProjectFiles ProjectFiles;
        AppSettings Settings;
        /// <summary>
        /// Set by BreakDownWordParagraphs and read again by ExtractNames, so ExtractNames depends
        /// on that earlier call.
        /// </summary>
        public Microsoft.Office.Interop.Word.Paragraphs Paragraphs;
        public int SmartQuotesOpenCount { get; set; }
        public int SmartQuotesClosedCount { get; set; }
        public int SingleSmartQuotesOpenCount { get; set; }
        public int SingleSmartQuotesClosedCount { get; set; }
        public int StraightQuotesCount { get; set; }
        public int ApostropheCount { get; set; }
        public int EmDashCount { get; set; }
        public int EnDashCount { get; set; }
        public int HyphenCount { get; set; }
        public int DoubleDashCount { get; set; }
        public List<TextSegment> DialogList = new List<TextSegment>();
        public List<TextSegment> ProseSegments = new List<TextSegment>();
        public List<TextSegment> AllSegments = new List<TextSegment>();
        /// <summary>
        /// Returns the same list object as AllSegments, not a copy, so prose segments come first
        /// and dialogue segments follow.
        /// </summary>
        public List<TextSegment> TextSegments { get { return AllSegments; } }
        public List<string> Acronyms = new List<string>();
        public List<string> ProperNouns = new List<string>();
        public bool AssumeSmartQuotes { get; set; }

        public DocSettings(ProjectFiles projectFiles, AppSettings settings)
        {
            ProjectFiles = projectFiles;
            Settings = settings;
        }

        /// <summary>
        /// Empties every list and zeroes every counter; without this, a second
        /// BreakDownWordParagraphs call appends to the earlier results and adds the earlier
        /// segments to AllSegments again. AssumeSmartQuotes is not reset here.
        /// </summary>
        public void ClearLists()
        {
            SmartQuotesOpenCount = 0;
            SmartQuotesClosedCount = 0;
            SingleSmartQuotesOpenCount = 0;
            SingleSmartQuotesClosedCount = 0;
            StraightQuotesCount = 0;
            ApostropheCount = 0;
            EnDashCount = 0;
            DoubleDashCount = 0;
            HyphenCount = 0;
            EmDashCount = 0;
            DialogList.Clear();
            ProseSegments.Clear();
            AllSegments.Clear();
            Acronyms.Clear();
            ProperNouns.Clear();

        }

        /// <summary>
        /// Decides the quote style from raw text, counting only opening curly quotes against
        /// straight quotes. For example, 2 curly and 3 straight gives 4 &gt; 3, which is true; 1
        /// curly and 4 straight gives 2 &gt; 4, which is false. Text with no quotes of either kind
        /// also counts as smart.
        /// </summary>
        public bool SmartQuotes(string sText)
        {
            var straightCount = sText.Count(f => f == '"');
            var curlyCount = sText.Count(f => f == '“');
            if (curlyCount *2 > straightCount) return true;
            if (curlyCount == 0 && straightCount == 0) return true;
            return false;
        }

        /// <summary>
        /// Compares the stored open smart quote counter with the straight quote counter; a tie
        /// returns false.
        /// </summary>
        public bool SmartQuotes()
        {
            return (SmartQuotesOpenCount > this.StraightQuotesCount);
        }

        /// <summary>
        /// Makes one prose segment per paragraph, and one dialogue segment as well when the
        /// paragraph contains an opening quote; both are added to their lists at once. Everything
        /// between a quote pair goes to the dialogue segment, and everything outside the pairs goes
        /// to the prose segment.
        /// </summary>
        public void BreakDownWordParagraphs(Microsoft.Office.Interop.Word.Paragraphs paragraphs, string text)
        {
            Paragraphs = paragraphs;
            // The style is decided once from the whole document's text, so a document mixing both
            // styles is split using only the winning pair of characters.
            AssumeSmartQuotes = SmartQuotes(text);
            try
            {
                char cQuote = '”';
                char oQuote = '“';
                // With straight quotes the same character opens and closes, so quotes simply
                // alternate: the scan starts one past an opening quote, so the next straight quote
                // closes it.
                if (!AssumeSmartQuotes)
                {
                    cQuote = '"';
                    oQuote = '"';
                }
                string oText, sText, endString;
                TextSegment dialogSegment = null;
                TextSegment proseSegment = null;
                int iQuote, startPos;
                int position = 0;
                // The position passed to WordParagraph is 1-based and follows the order of Word's
                // paragraph collection.
                foreach (Microsoft.Office.Interop.Word.Paragraph wp in Paragraphs)
                {
                    // Both segments of a paragraph share one WordParagraph.
                    var p = new WordParagraph(wp, ++position);
                    oText = p.Text;
                    if (oText.Contains(oQuote))
                    {

                        iQuote = oText.IndexOf(oQuote);
                        startPos = 0;
                        dialogSegment = new TextSegment(p);
                        DialogList.Add(dialogSegment);
                        proseSegment = new TextSegment(p);
                        // Text before the first opening quote always goes to prose, even when it
                        // is empty.
                        endString = oText.Substring(startPos, iQuote);
                        proseSegment.BreakDownProse(endString); //Set up prose segments for start of quote
                        ProseSegments.Add(proseSegment);

                        // Walks from just past the current opening quote. Worked example: in He
                        // said "Hi" and left, the opening quote is at 8, so prose gets He said.
                        // The close at 11 sends Hi to dialogue, no further quote is found, and the
                        // rest, and left, goes to prose. If an opening quote is never closed, the
                        // text after it reaches neither segment.
                        for (int i = iQuote + 1; i < oText.Length && iQuote != -1; i++)
                        {
                            if (oText[i] == cQuote)
                            {
                                sText = oText.Substring(iQuote + 1, i - (iQuote + 1));
                                dialogSegment.BreakDownProse(sText);
                                iQuote = oText.IndexOf(oQuote, i + 1);
                                if (iQuote != -1)
                                {
                                    endString = oText.Substring(i + 1, iQuote - (i + 1));
                                }
                                else
                                {
                                    endString = oText.Substring(i + 1, oText.Length - (i + 1));
                                }
                                // Whitespace-only gaps between quotes are not added to prose.
                                if (endString.Trim().Length > 0)
                                {
                                    proseSegment.BreakDownProse(endString);
                                }
                                // Jumping to the next opening quote means the loop's increment
                                // resumes just past it; when there is none, iQuote is -1 and the
                                // loop condition ends the scan.
                                if (iQuote != -1)
                                {
                                    i = iQuote;
                                }
                            }
                        }

                    }
                    else //single paragraph of prose
                    {
                        proseSegment = new TextSegment(p);
                        proseSegment.BreakDownProse(oText);
                        ProseSegments.Add(proseSegment);
                    }
                }
            }
            catch { }
            finally
            {
                // This runs even when the try block throws, so AllSegments holds whatever was
                // built up to that point.
                AllSegments.AddRange(ProseSegments);
                AllSegments.AddRange(DialogList);
            }
        }

        /// <summary>
        /// Looks for capitalized words that follow a space inside a sentence, joins later
        /// capitalized words into multi-word names, and sorts them into ProperNouns or Acronyms. A
        /// list only receives entries when its scan type appears in types.
        /// </summary>
        public void ExtractNames(List<SmartEditScans> types)
        {
            // This is the closing quote for the current style. A name that follows a closed
            // quotation is judged by the character before that quote.
            char lQuote = '”';
            if (!AssumeSmartQuotes) lQuote = '"';
            List<string> declaredNames = new List<string>();

            foreach (Microsoft.Office.Interop.Word.Paragraph p in Paragraphs)
            {
                string sText = p.Range.Text;
                int start;
                start = 0;
                for (int wIndex = 0; wIndex < sText.Length; wIndex++)
                {
                    // Candidates are only the words after a space, so the first word of a
                    // paragraph is never considered.
                    if (sText[wIndex] == ' ')
                    {
                        bool hasEndPunc = false;
                        wIndex++;
                        start = wIndex;
                        string nextWord = GLS.GetNextWordInLine(ref sText, ref wIndex, sText.Length);
                        // A -1 index from the word reader is left unchanged, so the check at the
                        // end of this block can stop scanning the paragraph.
                        if (wIndex != -1)
                        {
                            wIndex -= 2;
                        }
                        // Words accepted by the title checks keep their punctuation and leave
                        // hasEndPunc false, so a following capitalized word can still be joined to
                        // them.
                        if (!GLS.IsTitle(nextWord))
                        {
                            if (!GLS.EndsWithTitle(nextWord))
                            {
                                if (GLS.TrimPunctuation(nextWord) != nextWord)
                                {
                                    nextWord = GLS.TrimPunctuation(nextWord);
                                    hasEndPunc = true;

                                }
                            }
                        }
                        if (nextWord.Length > 0)
                        {
                            if (Char.IsUpper(nextWord[0]))
                            {
                                //Don't allow double spaces in the name search results. 
                                bool isValidName = false;
                                // Requiring start > 2 keeps start - 3 in range for the check
                                // below. The candidate must also not begin with a quote character
                                // and must follow exactly one space.
                                if (start > 2) // Candidate for name has characters precedin it
                                {
                                    // A capital after sentence-ending punctuation is rejected,
                                    // because it may only be the start of a sentence. For example,
                                    // in said Anna the candidate passes, while in done. Then it is
                                    // rejected.
                                    if (!GLS.IsQuoteChar(sText[start]))
                                    {
                                        if (sText[start - 1] == ' ')
                                        {
                                            if (sText[start - 2] == lQuote)
                                            {
                                                if (!GLS.IsSentenceEnd(sText[start - 3]))
                                                {
                                                    isValidName = true;
                                                }
                                            }
                                            else
                                            {
                                                if (!GLS.IsSentenceEnd(sText[start - 2]))
                                                {
                                                    isValidName = true;
                                                }
                                            }
                                        }
                                    }
                                    // Ignored names are checked here on the single word and again
                                    // below on the possibly joined name.
                                    if (ProjectFiles.IgnoredNames.Contains(nextWord))
                                    {
                                        isValidName = false;
                                    }
                                    if (isValidName)
                                    {

                                        // A name that ended in punctuation is not extended;
                                        // joining only goes on while the word reader has not
                                        // reached the end of the line.
                                        if (hasEndPunc == false && wIndex != -1)
                                        {
                                            //Found a proper noun candidate, now check for any additional words beyond it.
                                            int followingIndex = wIndex + 2;
                                            if (followingIndex < sText.Length)
                                            {
                                                // Joining stops at a word break or when the previous
                                                // character ends a sentence; followingIndex is then set to
                                                // -1.
                                                if (GLS.CharIsWordBreak(sText[followingIndex]) || GLS.IsSentenceEnd(sText[followingIndex - 1]))
                                                {
                                                    followingIndex = -1;
                                                }
                                                else
                                                {
                                                    string followingWord = GLS.GetNextWordInLine(ref sText, ref followingIndex, sText.Length);
                                                    string saveWord;
                                                    // Keeps adding capitalized words separated by one
                                                    // space. It stops at a lowercase or empty word, at a
                                                    // word that had trailing punctuation (after adding
                                                    // it), or when the reader's index becomes -1.
                                                    do
                                                    {
                                                        saveWord = GLS.TrimPunctuation(followingWord);
                                                        if (saveWord != followingWord)
                                                        {
                                                            hasEndPunc = true;
                                                        }
                                                        if (saveWord.Length <= 0 || !Char.IsUpper(saveWord[0]))
                                                        {
                                                            break;
                                                        }
                                                        nextWord += " " + saveWord;
                                                        if (followingIndex != -1 && hasEndPunc == false && followingIndex < sText.Length)
                                                        {
                                                            if (GLS.CharIsWordBreak(sText[followingIndex]) || GLS.IsSentenceEnd(sText[followingIndex - 1]))
                                                            {
                                                                followingIndex = -1;
                                                            }
                                                            else
                                                            {
                                                                followingWord = GLS.GetNextWordInLine(ref sText, ref followingIndex, sText.Length);
                                                            }
                                                        }

                                                    } while (followingIndex != -1 && hasEndPunc == false);
                                                }

                                            }

                                            if (followingIndex != -1)
                                            {
                                                followingIndex -= 2;
                                            }
                                            // Moves the outer scan past the words just joined so
                                            // they are not found again as separate candidates; -1
                                            // ends this paragraph.
                                            wIndex = followingIndex;

                                        }
                                        if (ProjectFiles.IgnoredNames.Contains(nextWord) == false)
                                        {
                                            // Single-character results such as a lone capital
                                            // letter are skipped.
                                            if (nextWord.Length > 1)
                                            {
                                                nextWord = GLS.RemovePlural(nextWord);
                                                bool isAcronym = false;
                                                // An all-uppercase word, or one that is all
                                                // uppercase apart from a final lowercase s, counts
                                                // as an acronym. For example, CPUs becomes CPU,
                                                // while Anna stays a proper noun.
                                                if (nextWord.ToUpper() == nextWord)
                                                {
                                                    isAcronym = true;
                                                }
                                                else if (nextWord[nextWord.Length - 1] == 's')
                                                {
                                                    string testWord = nextWord.Substring(0, nextWord.Length - 1);
                                                    if (testWord.ToUpper() == testWord)
                                                    {
                                                        isAcronym = true;
                                                        nextWord = testWord;
                                                    }
                                                }

                                                if (!isAcronym)
                                                {
                                                    // Duplicates are skipped, so each name appears once;
                                                    // matching is case-sensitive.
                                                    if (!ProperNouns.Contains(nextWord) && types.Contains(SmartEditScans.ProperNouns))
                                                    {

                                                        ProperNouns.Add(nextWord);
                                                        declaredNames.Add(nextWord + " - ");
                                                    }
                                                }
                                                else if (types.Contains(SmartEditScans.Acronyms))
                                                {
                                                    // We're checking for accronyms, and this string qualifies
                                                    if (nextWord.Length > 1)
                                                    {
                                                        if (!Acronyms.Contains(nextWord))
                                                        {
                                                            Acronyms.Add(nextWord);
                                                        }
                                                    }

                                                }
                                            }



                                        }
                                    }
                                }
                            }
                        }
                        // Once the word reader has hit the end of the line, the rest of the
                        // paragraph is skipped.
                        if (wIndex == -1) break;
                    }


                }
            }
            // Sorting happens once after every paragraph has been scanned, so the lists are in
            // order only after this call returns.
            ProperNouns.Sort();
            Acronyms.Sort();
            declaredNames.Sort();
        }
    }
}
