/*
 * Runs a chosen set of writing checks over a document's text segments and Word paragraphs, and
 * collects the hits in counters that the caller reads afterwards. RunScans picks the segments from
 * DocSettings according to Config, then runs each requested check in a fixed order. Every check
 * reports to the shared Status and the optional NewSection, Progress and EndSection callbacks, and
 * stops early once Status.Stop is set. Dictionary counters become visible only after
 * CopyDictionaries copies them into the public lists, while list counters are filled directly.
 * Setup must run before RunScans, and ClearLists must run between runs, because the checks only
 * ever add to the counters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Common;
using Core.Engine;

namespace SmartEdit
   {
   public class DocumentScanner
      {
      /// <summary>
      /// Private counters keyed by word, phrase or sentence start. Each hit looks up its key with
      /// GetItem and then either increments the item or adds a new one with a count of 1. Callers
      /// see them only through the matching public lists that CopyDictionaries fills.
      /// </summary>
      DataDictionary PhraseCounter = new DataDictionary();
      DataDictionary WordFrequencyCounter = new DataDictionary();
      DataDictionary TagCounter = new DataDictionary();
      DataDictionary SentenceStartCounter = new DataDictionary();
      DataDictionary ProperNounsCounter = new DataDictionary();
      DataDictionary AcronymsCounter = new DataDictionary();
      DataDictionary AdverbsCounter = new DataDictionary();

      /// <summary>
      /// Result lists that TextSegment.Contains writes into directly. They need no copy step, and
      /// GetDataList hands them out as they are.
      /// </summary>
      public DataList MonitoredWordCounter = new DataList();
      public DataList ProfanityCounter = new DataList();
      public DataList ForeignWordCounter = new DataList();
      public DataList HomonymCounter = new DataList();
      public DataList ClicheCounter = new DataList();
      public DataList RedundanciesCounter = new DataList();

      /// <summary>
      /// Public copies of the private dictionaries. They stay empty until CopyDictionaries runs,
      /// which RunScans does as its last step.
      /// </summary>
      public DataList PhraseCounterList = new DataList();
      public DataList WordCounterList = new DataList();
      public DataList TagCounterList = new DataList();
      public DataList SentenceStarterCounterList = new DataList();
      public DataList ProperNounsList = new DataList();
      public DataList AcronymsList = new DataList();
      public DataList AdverbCounterList = new DataList();

      /// <summary>
      /// Filled by DoSentenceLengthCheck and read by DoSentenceStartCheck, so sentence starts can
      /// only be counted after the length check has split the paragraphs into sentences.
      /// </summary>
      public List<Sentence> Sentences = new List<Sentence>();
      /// <summary>
      /// One bucket per distinct sentence word count, created on demand by GetSentenceLengthObject.
      /// After sorting it holds only buckets of 40 words or fewer, in ascending order.
      /// </summary>
      public List<SentenceLengths> SentenceLengths = new List<SentenceLengths>();

      /// <summary>
      /// Set only by Setup. Stays null until Setup is called, and every check reads Settings or
      /// ProjectFiles.
      /// </summary>
      AppSettings Settings;
      ProjectFiles ProjectFiles;
      DocSettings DocSettings;
      PunctuationValidator PunctuationValidator;

      /// <summary>
      /// Set at the start of RunScans and shared by every check for the stop flag, the progress
      /// totals and the running scan number. A public check called on its own needs RunScans to
      /// have set it first.
      /// </summary>
      ScanStatus Status;

      /// <summary>
      /// Optional UI callbacks set by SetUpActions. Each may be null, and the three wrapper methods
      /// below skip a null one.
      /// </summary>
      System.Action NewSection;
      System.Action Progress;
      System.Action EndSection;



      /// <summary>
      /// Only the DocSettings are kept here. Its segment lists and Paragraphs are read at scan
      /// time, so they must be filled before RunScans.
      /// </summary>
      public DocumentScanner(DocSettings docSettings)
         {
         DocSettings = docSettings;
         }

      /// <summary>
      /// Resets every counter, list and sentence store. Without it, a second run would add its
      /// counts onto the results of the first.
      /// </summary>
      public void ClearLists()
         {
         WordFrequencyCounter.Clear();
         ClicheCounter.Clear();
         TagCounter.Clear();
         MonitoredWordCounter.Clear();
         HomonymCounter.Clear();
         AdverbCounterList.Clear();
         PhraseCounter.Clear();
         ProfanityCounter.Clear();
         ForeignWordCounter.Clear();
         Sentences.Clear();
         SentenceLengths.Clear();
         SentenceStartCounter.Clear();
         ProperNounsCounter.Clear();
         AdverbsCounter.Clear();
         AcronymsCounter.Clear();
         RedundanciesCounter.Clear();

         ProperNounsList.Clear();
         PhraseCounterList.Clear();
         WordCounterList.Clear();
         TagCounterList.Clear();
         SentenceStarterCounterList.Clear();
         AcronymsList.Clear();
         }

      /// <summary>
      /// Must be called before RunScans, which calls ProjectFiles.RebuildListsForScan and whose
      /// checks read Settings thresholds and ignore lists.
      /// </summary>
      public void Setup(AppSettings settings, ProjectFiles projectFiles, PunctuationValidator punctuationValidator)
         {
         Settings = settings;
         ProjectFiles = projectFiles;
         PunctuationValidator = punctuationValidator;
         }

      /// <summary>
      /// Runs the checks asked for, on the text that the ribbon's "Run checks against" toggles
      /// chose (Config).
      /// </summary>
      public void RunScans(ScanStatus status, List<SmartEditScans> types)
         {
         try
            {
            Status = status;
            // Dialog alone is chosen only when dialog is on and prose is off, and prose alone only
            // in the reverse case. Both on, or both off, fall through to all segments.
            List<TextSegment> FocusFragments = null;
            if (Config.IncludeDialog && !Config.IncludeProse)
               FocusFragments = DocSettings.DialogList;
            else if (Config.IncludeProse && !Config.IncludeDialog)
               FocusFragments = DocSettings.ProseSegments;
            else
               FocusFragments = DocSettings.AllSegments;

            // Rebuilds the word lists before any check reads the Temp lists and ignore lists of
            // ProjectFiles.
            ProjectFiles.RebuildListsForScan(Settings);

            // Clears any stop left over from an earlier run. Every later check is guarded by the
            // flag, so a stop request ends the run at the next check boundary.
            Status.Stop = false;
            if (types.Contains(SmartEditScans.AdverbsOnly))
               DoAdverbCheck(ref FocusFragments);

            // Phrase de-duplication follows the phrase scan directly and runs as its own numbered
            // section.
            if (!Status.Stop && types.Contains(SmartEditScans.PhraseOnly))
               { DoPhraseCounterScan(ref FocusFragments); DedupPhrases(); }

            if (!Status.Stop && types.Contains(SmartEditScans.WordOnly))
               DoWordFrequencyChecker(ref FocusFragments);

            if (!Status.Stop && types.Contains(SmartEditScans.Misused))
               DoHomonymChecker(ref FocusFragments);

            if (!Status.Stop && types.Contains(SmartEditScans.UserMonitored))
               DoMonitoredWordCheck(ref FocusFragments);

            if (!Status.Stop && types.Contains(SmartEditScans.Foreign))
               DoForeignWordChecker(ref FocusFragments);

            if (!Status.Stop && types.Contains(SmartEditScans.Profanity))
               DoProfanityChecker(ref FocusFragments);

            // The length check walks the Word paragraphs rather than FocusFragments, so the dialog
            // and prose toggles do not apply to it. It also runs when only SentenceStart is
            // requested, because that check reads the Sentences it builds.
            if (!Status.Stop)
               {
               if (types.Contains(SmartEditScans.SentenceLength) || types.Contains(SmartEditScans.SentenceStart))
                  DoSentenceLengthCheck(ref DocSettings.Paragraphs);
               }

            if (!Status.Stop && types.Contains(SmartEditScans.Cliches))
               DoClicheCheck(ref FocusFragments);

            // Dialogue tags are always searched in the prose segments, whatever the toggles say.
            if (!Status.Stop && types.Contains(SmartEditScans.DialogueTags))
               DoDialogTagScan(ref DocSettings.ProseSegments);

            // When length results were not asked for, the sentence data built only to count starts
            // is cleared afterwards, so AnyResults and the length results stay empty.
            if (!Status.Stop && types.Contains(SmartEditScans.SentenceStart))
               {
               DoSentenceStartCheck();
               if (!types.Contains(SmartEditScans.SentenceLength))
                  {
                  Sentences.Clear();
                  SentenceLengths.Clear();
                  }
               }

            if (!Status.Stop && types.Contains(SmartEditScans.ProperNouns))
               DoProperNounsCheck(ref FocusFragments);

            if (!Status.Stop && types.Contains(SmartEditScans.Acronyms))
               DoAcronymsCheck(ref FocusFragments);

            if (!Status.Stop && types.Contains(SmartEditScans.Redundancies))
               DoRedundanciesCheck(ref FocusFragments);

            // Runs even after a stop request, so the counts gathered before the stop are still
            // published to the public lists.
            CopyDictionaries();
            }
         catch { }
         }

      /// <summary>
      /// Counts the first one to five words of each sentence as separate keys, with the key's word
      /// count stored as the fourth argument to Add. Afterwards it drops ignored starters, drops
      /// starts seen fewer than twice, and hands the rest to TrimOverlappedPhrases.
      /// </summary>
      public void DoSentenceStartCheck()
         {
         try
            {
            // The progress total is the number of sentences, and the pre-incremented CurrentScan
            // numbers this check within the run.
            Status.Update(SE_SCANS.SENTENCESTARTER, Sentences.Count, 1, ++Status.CurrentScan);
            SetUpNewSection();

            Sentence sentence = null;
            CountStruct counterItem = null;
            string sNonPunct;

            for (int j = 0; j < Sentences.Count && !Status.Stop; j++)
               {
               sentence = Sentences[j];
               counterItem = null;

               // The trimmed sentence is stored as the context shown for every start key this
               // sentence produces.
               sNonPunct = GLS.TrimToPunctuation(sentence.TheSentence);
               // A start of n words is counted only when the sentence has at least n words. For
               // example, a 3-word sentence passes the checks for 3, 2 and 1 words but not those
               // for 4 and 5. An empty start string is skipped as well.
               if (sentence.WordCount > 4 && sentence.SentenceStart5.Length > 0)
                  {
                  counterItem = SentenceStartCounter.GetItem(sentence.SentenceStart5);
                  if (counterItem != null)
                     counterItem.Count++;
                  else
                     counterItem = SentenceStartCounter.Add(sentence.Paragraph, sentence.SentenceStart5, 1, 5, "");

                  counterItem.AddParagraphInfo(sNonPunct, sentence.Paragraph);
                  }

               if (sentence.WordCount > 3 && sentence.SentenceStart4.Length > 0)
                  {
                  counterItem = SentenceStartCounter.GetItem(sentence.SentenceStart4);
                  if (counterItem != null)
                     counterItem.Count++;
                  else
                     counterItem = SentenceStartCounter.Add(sentence.Paragraph, sentence.SentenceStart4, 1, 4, "");

                  counterItem.AddParagraphInfo(sNonPunct, sentence.Paragraph);
                  }


               if (sentence.WordCount > 2 && sentence.SentenceStart3.Length > 0)
                  {
                  counterItem = SentenceStartCounter.GetItem(sentence.SentenceStart3);
                  if (counterItem != null)
                     counterItem.Count++;
                  else
                     counterItem = SentenceStartCounter.Add(sentence.Paragraph, sentence.SentenceStart3, 1, 3, "");

                  counterItem.AddParagraphInfo(sNonPunct, sentence.Paragraph);
                  }


               if (sentence.WordCount > 1 && sentence.SentenceStart2.Length > 0)
                  {
                  counterItem = SentenceStartCounter.GetItem(sentence.SentenceStart2);
                  if (counterItem != null)
                     counterItem.Count++;
                  else
                     counterItem = SentenceStartCounter.Add(sentence.Paragraph, sentence.SentenceStart2, 1, 2, "");

                  counterItem.AddParagraphInfo(sNonPunct, sentence.Paragraph);
                  }


               if (sentence.WordCount > 0 && sentence.SentenceStart1.Length > 0)
                  {
                  counterItem = SentenceStartCounter.GetItem(sentence.SentenceStart1);
                  if (counterItem != null)
                     counterItem.Count++;
                  else
                     counterItem = SentenceStartCounter.Add(sentence.Paragraph, sentence.SentenceStart1, 1, 1, "");

                  counterItem.AddParagraphInfo(sNonPunct, sentence.Paragraph);
                  }

               UpdateProgress();

               }

            // The ignore list and the thresholds are applied only to a completed scan, so a
            // stopped scan leaves its raw counts in place.
            if (!Status.Stop)
               {
               if (Settings.StartersList)
                  {
                  // Ignored starters are removed only when the StartersList setting is on.
                  for (int i = 0; i < ProjectFiles.IgSentenceStarts.Count; i++)
                     SentenceStartCounter.RemoveItem(ProjectFiles.IgSentenceStarts[i]);
                  }

               // A start must occur at least twice to remain, so a phrase opening a single
               // sentence is never reported. Flushing before TrimOverlappedPhrases means the trim
               // works only on repeated starts.
               SentenceStartCounter.FlushWhereCountBelow(2);
               SentenceStartCounter.TrimOverlappedPhrases();
               }

            SectionFinished();
            }
         catch { }
         }

      /// <summary>
      /// Removes buckets over 40 words and sorts the rest in ascending word count. For each
      /// position i, any later bucket with fewer words is swapped into i. A removal steps i back so
      /// that the bucket shifted into i is still examined. Example: buckets of 12, 45 and 3 words
      /// become 3, 45, 12 after the swap at i=0. At i=1 the 45 bucket is removed, leaving 3 and 12.
      /// A swap only moves a smaller count forward, so an over-40 bucket is never swapped ahead of
      /// a kept one.
      /// </summary>
      void SortSentenceLengthObjects()
         {
         try
            {
            SentenceLengths slo1, slo2, slo3;

            for (int i = 0; i < SentenceLengths.Count; i++)
               {
               slo1 = SentenceLengths[i];
               if (slo1.WordCount > 40)
                  {
                  SentenceLengths.RemoveAt(i);
                  i--;
                  }
               else
                  for (int j = i + 1; j < SentenceLengths.Count; j++)
                     {
                     slo2 = SentenceLengths[j];
                     if (slo2.WordCount < slo1.WordCount)
                        {
                        slo3 = slo1;
                        slo1 = slo2;
                        slo2 = slo3;
                        SentenceLengths[i] = slo1;
                        SentenceLengths[j] = slo2;
                        }
                     }
               }
            }
         catch { }
         }

      /// <summary>
      /// A linear search that returns the existing bucket for nWords, or appends a new one starting
      /// at 0. Each word count therefore has exactly one bucket, and the method never returns null.
      /// </summary>
      SentenceLengths GetSentenceLengthObject(int nWords)
         {
         foreach (SentenceLengths SLO in SentenceLengths)
            if (SLO.WordCount == nWords)
               return SLO;

         SentenceLengths s = new SentenceLengths(nWords, 0);
         SentenceLengths.Add(s);

         return s;
         }

      /// <summary>
      /// Splits every Word paragraph into sentences at each '.' and records each sentence with its
      /// paragraph. After that it groups the sentences into buckets by word count.
      /// </summary>
      public void DoSentenceLengthCheck(ref Microsoft.Office.Interop.Word.Paragraphs Paragraphs)
         {
         Status.Update(SE_SCANS.SENTENCELENGTH, Paragraphs.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();

         try
            {
            string paragraphText;
            int position = 0;
            foreach (Microsoft.Office.Interop.Word.Paragraph wp in Paragraphs)
               {
               if (Status.Stop == true) break;

               // The paragraph position is 1-based because it is incremented before the first
               // paragraph is wrapped.
               var paragraph = new WordParagraph(wp, ++position);
               paragraphText = paragraph.Text;

               string sSentence = "";
               int nStringLength = paragraphText.Length;
               int nLastLocation = 0;
               Sentence newSentence;

               // The loop runs one step past the last character so that the text after the final
               // period, or a whole paragraph with no period, still becomes a sentence. Empty
               // paragraphs skip the loop entirely. Example: "Hi. Go" gives "Hi" at the period at
               // index 2, then "Go" at index 6 once its leading space has been trimmed.
               for (int i = 0; i < nStringLength + 1 && nStringLength > 0; i++)
                  {
                  if (i == nStringLength)
                     {
                     // The period itself is excluded from the sentence, and the length test drops
                     // empty pieces such as the one between two consecutive periods.
                     sSentence = paragraphText.Substring(nLastLocation, i - nLastLocation).TrimStart();
                     nLastLocation = i + 1;
                     if (sSentence.Length > 0)
                        {
                        newSentence = new Sentence(sSentence);
                        newSentence.Paragraph = paragraph;
                        Sentences.Add(newSentence);
                        }
                     }
                  else
                     {
                     if (paragraphText[i] == '.')
                        {
                        sSentence = paragraphText.Substring(nLastLocation, i - nLastLocation).TrimStart();
                        nLastLocation = i + 1;
                        if (sSentence.Length > 0)
                           {
                           newSentence = new Sentence(sSentence);
                           newSentence.Paragraph = paragraph;
                           Sentences.Add(newSentence);
                           }
                        }
                     }
                  }

               UpdateProgress();
               }

            // Buckets are built only for a completed split. A stopped scan keeps its partial
            // Sentences but produces no length results.
            if (!Status.Stop)
               {
               Sentence sentence;
               SentenceLengths SLO;
               for (int i = 0; i < Sentences.Count; i++)
                  {
                  sentence = Sentences[i];
                  // Every sentence is counted in the bucket matching its own word count and is
                  // also stored there, so the UI can list the sentences of each length.
                  SLO = GetSentenceLengthObject(sentence.WordCount);
                  if (SLO != null)
                     {
                     SLO.Increment();
                     SLO.Sentences.Add(sentence);
                     }
                  }

               SortSentenceLengthObjects();
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      /// <summary>
      /// For each foreign word, every segment is searched, and TextSegment.Contains records the
      /// hits in ForeignWordCounter. Progress advances once per list word, which matches the total
      /// passed to Status.Update.
      /// </summary>
      public void DoForeignWordChecker(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.FOREIGNWORDS, ProjectFiles.TempForeignWords.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();
         try
            {
            foreach (string check in ProjectFiles.TempForeignWords)
               {
               if (Status.Stop == true) break;

               foreach (TextSegment ts in Fragments)
                  ts.Contains(check, ForeignWordCounter, false, "");

               UpdateProgress();
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      /// <summary>
      /// Follows the same per-word, per-segment pattern as the foreign word check, recording hits
      /// in ProfanityCounter.
      /// </summary>
      public void DoProfanityChecker(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.PROFANITY, ProjectFiles.TempProfanity.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();
         try
            {
            foreach (string check in ProjectFiles.TempProfanity)
               {
               if (Status.Stop == true) break;

               foreach (TextSegment ts in Fragments)
                  ts.Contains(check, ProfanityCounter, false, "");

               UpdateProgress();
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      /// <summary>
      /// Counts the adverbs from TempAdverbs case-sensitively in every sentence fragment. Progress
      /// advances once per segment.
      /// </summary>
      public void DoAdverbCheck(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.ADVERBS, Fragments.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();
         try
            {
            foreach (TextSegment ts in Fragments)
               {
               if (Status.Stop == true) break;

               foreach (string sFragment in ts.SentenceFragments)
                  DoFragmentCount(sFragment, ts.Paragraph, ref AdverbsCounter, ProjectFiles.TempAdverbs, true);

               UpdateProgress();
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      /// <summary>
      /// Each pair is searched as Value1, with Value2 passed alongside it. When ReverseCheck is
      /// set, Value2 is also searched with Value1 passed alongside, so both members of the pair can
      /// be flagged.
      /// </summary>
      public void DoHomonymChecker(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.CONFUSED, ProjectFiles.TempMisused.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();
         try
            {
            foreach (DualValueObj dvo in ProjectFiles.TempMisused)
               {
               if (Status.Stop == true) break;

               foreach (TextSegment ts in Fragments)
                  {
                  ts.Contains(dvo.Value1, HomonymCounter, false, dvo.Value2);
                  if (dvo.ReverseCheck == true)
                     ts.Contains(dvo.Value2, HomonymCounter, false, dvo.Value1);
                  }

               UpdateProgress();
               }

            // Sorting happens once, after all pairs have been searched, and it also runs after a
            // stop request.
            HomonymCounter.SortDataList(DataList.DATALISTSORT.STRING_1);
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      /// <summary>
      /// Searches each monitored word in every segment. A word containing a quote is also searched
      /// in its GLS.ReplaceSingleQuote form.
      /// </summary>
      public void DoMonitoredWordCheck(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.MONITORED, ProjectFiles.MonitoredWords.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();

         string sReverse;

         try
            {
            foreach (string check in ProjectFiles.MonitoredWords)
               {
               if (Status.Stop == true) break;

               if (GLS.ContainsQuote(check))
                  {
                  sReverse = GLS.ReplaceSingleQuote(check);
                  // When the variant is itself a monitored word, it is skipped here because it
                  // gets its own turn in the loop, which avoids counting it twice.
                  if (ProjectFiles.MonitoredWords.Contains(sReverse))
                     sReverse = "";
                  }
               else
                  sReverse = "";

               foreach (TextSegment ts in Fragments)
                  {
                  ts.Contains(check, MonitoredWordCounter, false, "");
                  if (sReverse.Length > 0)
                     ts.Contains(sReverse, MonitoredWordCounter, false, "");
                  }
               UpdateProgress();
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      public void DoWordFrequencyChecker(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.WORDS, Fragments.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();

         // Clears any stop request again, so this check always runs its loop even when called on
         // its own.
         Status.Stop = false;
         try
            {
            foreach (TextSegment ts in Fragments)
               {
               if (Status.Stop == true) break;

               foreach (string sentFrag in ts.SentenceFragments)
                  DoFragmentWordFrequencyChecker(sentFrag, ts.Paragraph);

               UpdateProgress();
               }

            if (!Status.Stop)
               {
               // Ignored words are lowercased before removal because the keys in
               // WordFrequencyCounter are lowercase.
               if (Settings.WordList == true)
                  {
                  foreach (string word in ProjectFiles.IgWords)
                     WordFrequencyCounter.RemoveItem(word.ToLower());
                  }

               // Drops words seen fewer than Settings.WordOcc times. With a setting of 3, for
               // example, a word counted twice is removed.
               WordFrequencyCounter.FlushWhereCountBelow(Settings.WordOcc);
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }

         }

      /// <summary>
      /// Walks the lowercased fragment word by word with GLS.GetNextWordInLine, which advances
      /// nLocation and sets it to -1 after the last word. Words of a single character, such as "a",
      /// are never counted. The context stored for each hit is the fragment in its original case.
      /// </summary>
      private void DoFragmentWordFrequencyChecker(string sFragment, ISmartParagraph paragraph)
         {
         string sWord;
         string sOriginalFragment = sFragment;
         sFragment = sFragment.ToLower();
         int nStringLength = sFragment.Length;
         int nLocation = 0;

         do
            {
            sWord = GLS.GetNextWordInLine(ref sFragment, ref nLocation, nStringLength);
            sWord = sWord.ToLower();

            if (sWord.Length > 1)
               {
               CountStruct counterItem = WordFrequencyCounter.GetItem(sWord);
               if (counterItem != null)
                  counterItem.Count++;
               else
                  counterItem = WordFrequencyCounter.Add(paragraph, sWord, 1, 1, "");

               counterItem.AddParagraphInfo(sOriginalFragment, paragraph);
               }
            } while (nLocation != -1 && !Status.Stop);
         }

      /// <summary>
      /// Follows the same per-entry, per-segment pattern as the foreign word check, recording hits
      /// in ClicheCounter.
      /// </summary>
      public void DoClicheCheck(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.CLICHES, ProjectFiles.TempCliches.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();
         try
            {
            foreach (string sCheck in ProjectFiles.TempCliches)
               {
               if (Status.Stop == true) break;

               foreach (TextSegment ts in Fragments)
                  ts.Contains(sCheck, ClicheCounter, false, "");

               UpdateProgress();
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      /// <summary>
      /// Uses case-insensitive matching, so the tag keys are stored in lowercase.
      /// </summary>
      public void DoDialogTagScan(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.TAGS, Fragments.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();
         try
            {
            foreach (TextSegment ts in Fragments)
               {
               if (Status.Stop == true) break;

               foreach (string sFragment in ts.SentenceFragments)
                  DoFragmentCount(sFragment, ts.Paragraph, ref TagCounter, ProjectFiles.TempTags, false);

               UpdateProgress();
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      /// <summary>
      /// Follows the same per-entry, per-segment pattern as the foreign word check, recording hits
      /// in RedundanciesCounter.
      /// </summary>
      public void DoRedundanciesCheck(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.REDUNDENCIES, ProjectFiles.TempRedundancies.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();

         try
            {
            foreach (string check in ProjectFiles.TempRedundancies)
               {
               if (Status.Stop == true) break;

               foreach (TextSegment ts in Fragments)
                  ts.Contains(check, RedundanciesCounter, false, "");

               UpdateProgress();
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      /// <summary>
      /// Matches against the document's own ProperNouns list case-sensitively. Ignored names are
      /// removed exactly as written, because the keys keep their case.
      /// </summary>
      public void DoProperNounsCheck(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.PROPER_NOUNS, Fragments.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();

         try
            {
            foreach (TextSegment ts in Fragments)
               {
               if (Status.Stop == true) break;

               foreach (string sFragment in ts.SentenceFragments)
                  DoFragmentCount(sFragment, ts.Paragraph, ref ProperNounsCounter, DocSettings.ProperNouns, true);

               UpdateProgress();
               }

            if (Settings.ProperNounsList && !Status.Stop)
               {
               foreach (string s in ProjectFiles.IgProperNouns)
                  ProperNounsCounter.RemoveItem(s);
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      /// <summary>
      /// Matches against the document's Acronyms list case-sensitively. Ignored acronyms are then
      /// removed exactly as written.
      /// </summary>
      public void DoAcronymsCheck(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.ACRONYMS, Fragments.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();

         try
            {
            foreach (TextSegment ts in Fragments)
               {
               if (Status.Stop == true) break;

               foreach (string sFragment in ts.SentenceFragments)
                  DoFragmentCount(sFragment, ts.Paragraph, ref AcronymsCounter, DocSettings.Acronyms, true);

               UpdateProgress();
               }

            if (Settings.AcronymsList && !Status.Stop)
               {
               foreach (string s in ProjectFiles.IgAcronyms)
                  AcronymsCounter.RemoveItem(s);
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      /// <summary>
      /// Counts every occurrence in sFragment of every lookup word that GLS.CompleteWord accepts.
      /// The key is the word itself, lowercased when matching is case-insensitive, and
      /// GLS.WordCount gives its word count. The stop flag is checked only between lookup words.
      /// </summary>
      void DoFragmentCount(string sFragment, ISmartParagraph paragraph, ref DataDictionary dictionary, 
         List<string> lookupList, bool bCaseSensitive)
         {
         string word;
         int nLocation = 0;
         int nLastLocation = 0;
         for (int i = 0; i < lookupList.Count && !Status.Stop; i++)
            {
            word = lookupList[i];
            string scanStr = sFragment;
            if (!bCaseSensitive)
               {
               word = word.ToLower();
               scanStr = scanStr.ToLower();
               }

            // nLastLocation stays 0, so each search starts at the beginning of the current
            // scanStr.
            nLocation = scanStr.IndexOf(word, nLastLocation, StringComparison.Ordinal);

            while (nLocation != -1)
               {
               if (GLS.CompleteWord(word, scanStr, nLocation, scanStr.Length))
                  {
                  CountStruct counterItem = dictionary.GetItem(word);
                  if (counterItem != null)
                     counterItem.Count++;
                  else
                     counterItem = dictionary.Add(paragraph, word, 1, GLS.WordCount(word), "");

                  counterItem.AddParagraphInfo(sFragment, paragraph);
                  }

               // Dropping everything up to one character past the hit makes the next search start
               // just after it. Example: "very" in "very very good" is found at 0, then at 4 in
               // "ery very good", giving two hits. Positions passed to CompleteWord are relative
               // to this shortened string.
               scanStr = scanStr.Substring(nLocation + 1);

               nLocation = scanStr.IndexOf(word, nLastLocation, StringComparison.Ordinal);
               }
            }
         }

      /// <summary>
      /// Builds every phrase of two or more consecutive words from each sentence fragment and
      /// counts them in PhraseCounter. Ignored phrases are then removed in lowercase, matching the
      /// keys.
      /// </summary>
      public void DoPhraseCounterScan(ref List<TextSegment> Fragments)
         {
         Status.Update(SE_SCANS.PHRASES, Fragments.Count, 1, ++Status.CurrentScan);
         SetUpNewSection();

         try
            {
            PhraseCounter.Count();
            foreach (TextSegment ts in Fragments)
               {
               if (Status.Stop == true) break;

               foreach (string sFragment in ts.SentenceFragments)
                  BreakDownFragmentIntoPhrases(sFragment, ts.Paragraph, true, sFragment);

               UpdateProgress();
               }

            if (Settings.PhraseList && !Status.Stop)
               {
               foreach (string s in ProjectFiles.IgPhrases)
                  PhraseCounter.RemoveItem(s.ToLower());
               }
            }
         catch { }
         finally
            {
            SectionFinished();
            }
         }

      /// <summary>
      /// Runs the phrase trimming with the phrase thresholds and its own scan number, and closes
      /// that section here. It is skipped entirely after a stop request.
      /// </summary>
      void DedupPhrases()
         {
         if (!Status.Stop)
            {
            PhraseCounter.TrimDupPhrases(NewSection, Progress, Status, Settings.PhraseOcc, Settings.PhraseStart, Settings.PhraseEnd, ++Status.CurrentScan);
            SectionFinished();
            }
         }

      /// <summary>
      /// The top-level call grows phrases from the first word: two words, then three, and so on.
      /// After each word it recurses once, without further recursion, on the case-preserved
      /// remainder, which does the same for phrases starting at each later word. Example: "a b c d"
      /// gives "a b", "a b c" and "a b c d", then "b c" and "b c d", then "c d". A fragment of n
      /// words therefore yields n(n-1)/2 phrases, and single words are never counted.
      /// </summary>
      void BreakDownFragmentIntoPhrases(string sSentence, ISmartParagraph paragraph,
         bool bRecursive, string sCompleteFragment)
         {
         if (sSentence.Length > 0)
            {
            string sCaseSensitive = sSentence;
            sSentence = sSentence.ToLower();
            int nLocation = 0;
            int nKeyCount = 1;

            string sKeyWord;
            string sPhrase = "";
            do
               {
               sKeyWord = GLS.GetNextWordInLine(ref sSentence, ref nLocation, sSentence.Length);
               if (nKeyCount == 1)
                  sPhrase = sKeyWord;
               else
                  {
                  sPhrase += " " + sKeyWord;
                  UpdatePhraseList(sPhrase, nKeyCount, sCompleteFragment, paragraph);
                  }

               if (bRecursive && nLocation != -1)
                  {
                  string newStr = sCaseSensitive.Substring(nLocation);
                  BreakDownFragmentIntoPhrases(newStr, paragraph, false, sCompleteFragment);
                  }

               nKeyCount++;
               } while (nLocation != -1);
            }
         }

      /// <summary>
      /// Uses the same get-or-add counting as the other dictionaries. The context stored is the
      /// whole fragment, not the remainder the phrase was found in.
      /// </summary>
      private void UpdatePhraseList(string sPhrase, int nWordCount, string sFragment, ISmartParagraph paragraph)
         {
         CountStruct counterItem = PhraseCounter.GetItem(sPhrase);
         if (counterItem != null)
            counterItem.Count++;
         else
            counterItem = PhraseCounter.Add(paragraph, sPhrase, 1, nWordCount, "");

         counterItem.AddParagraphInfo(sFragment, paragraph);
         }



      /// <summary>
      /// Publishes each dictionary into its public list, tagged with its SE_SCANS value. The
      /// list-based counters need no copy.
      /// </summary>
      public void CopyDictionaries()
         {
         PhraseCounter.CopyToList(PhraseCounterList, SE_SCANS.PHRASES);
         WordFrequencyCounter.CopyToList(WordCounterList, SE_SCANS.WORDS);
         TagCounter.CopyToList(TagCounterList, SE_SCANS.TAGS);
         SentenceStartCounter.CopyToList(SentenceStarterCounterList, SE_SCANS.SENTENCESTARTER);
         ProperNounsCounter.CopyToList(ProperNounsList, SE_SCANS.PROPER_NOUNS);
         AcronymsCounter.CopyToList(AcronymsList, SE_SCANS.ACRONYMS);
         AdverbsCounter.CopyToList(AdverbCounterList, SE_SCANS.ADVERBS);
         }

      /// <summary>
      /// Reads the public lists, so the dictionary-based checks count as empty until
      /// CopyDictionaries has run. The sentence length buckets are included directly.
      /// </summary>
      public bool AnyResults()
         {
         if (AdverbCounterList.Count() > 0 ||
            PhraseCounterList.Count() > 0 ||
            WordCounterList.Count() > 0 ||
            HomonymCounter.Count() > 0 ||
            ClicheCounter.Count() > 0 ||
            RedundanciesCounter.Count() > 0 ||
            MonitoredWordCounter.Count() > 0 ||
            ProperNounsList.Count() > 0 ||
            AcronymsList.Count() > 0 ||
            ForeignWordCounter.Count() > 0 ||
            ProfanityCounter.Count() > 0 ||
            SentenceStarterCounterList.Count() > 0 ||
            TagCounterList.Count() > 0 ||
            SentenceLengths.Count > 0)
            return true;

         return false;
         }
      

      /// <summary>
      /// The results list of a check; Punctuation and SentenceLength keep theirs elsewhere and
      /// give null.
      /// </summary>
      public DataList GetDataList(SmartEditScans type)
         {
         switch (type)
            {
            case SmartEditScans.WordOnly: return WordCounterList;
            case SmartEditScans.PhraseOnly: return PhraseCounterList;
            case SmartEditScans.AdverbsOnly: return AdverbCounterList;
            case SmartEditScans.UserMonitored: return MonitoredWordCounter;
            case SmartEditScans.Redundancies: return RedundanciesCounter;
            case SmartEditScans.Misused: return HomonymCounter;
            case SmartEditScans.Cliches: return ClicheCounter;
            case SmartEditScans.DialogueTags: return TagCounterList;
            case SmartEditScans.ProperNouns: return ProperNounsList;
            case SmartEditScans.Acronyms: return AcronymsList;
            case SmartEditScans.Profanity: return ProfanityCounter;
            case SmartEditScans.Foreign: return ForeignWordCounter;
            case SmartEditScans.SentenceStart: return SentenceStarterCounterList;
            }
         // Every value not listed above, including SentenceLength, gets null.
         return null;
         }

      /// <summary>
      /// Removes every entry whose Word1 matches the given value from the caller's list. It walks
      /// backward so that RemoveAt does not shift items not yet visited, and it leaves the
      /// scanner's own counters untouched.
      /// </summary>
      public void FlushFromResults(CountStruct value, ref List<CountStruct> list)
         {
         CountStruct item = null;
         for (int i = list.Count - 1; i >= 0; i--)
            {
            item = list[i];
            if (item.Word1 == value.Word1)
               list.RemoveAt(i);
            }
         }

      /// <summary>
      /// Each check calls NewSection once, Progress once per unit of work, and EndSection in its
      /// finally block, so EndSection fires even when a check stops early or throws.
      /// </summary>
      public void SetUpActions(System.Action newSection, System.Action progress, System.Action endSection)
         {
         NewSection = newSection;
         Progress = progress;
         EndSection = endSection;
         }

      void SetUpNewSection()
         {
         if (NewSection != null)
            NewSection();
         }

      void UpdateProgress()
         {
         if (Progress != null)
            Progress();
         }

      void SectionFinished()
         {
         if (EndSection != null)
            EndSection();
         }

      }
   }
