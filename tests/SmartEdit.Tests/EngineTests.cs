/*
 * Runs each check the engine offers over a short document, mostly the shared Story, through the
 * base class's Run, then reads what the scanner or the punctuation validator gathered. Found turns
 * a check's list into word-to-count pairs, and Fragments pulls the text of each place a word was
 * found, so assertions compare plain values. Some tests change Config, Settings or an exclusion
 * list before the run to show how those inputs shape the result. Several also check that the
 * checks not asked for left their lists empty.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Core.Common;
using Core.Engine;
using Microsoft.Office.Interop.Word;
using Xunit;

namespace SmartEdit.Tests
{
    /// <summary>
    /// Each check run on a short document, through the engine as AddinModule.RunSingleChecks
    /// drives it.
    /// </summary>
    public class EngineTests : ScanTests
    {
        /// <summary>
        /// ToDictionary throws if a check reports the same Word1 twice, so a duplicate entry fails
        /// the test instead of being merged.
        /// </summary>
        private static Dictionary<string, int> Found(LocalObjects local, SmartEditScans check)
        {
            return local.DocScanner.GetDataList(check).CSList.ToDictionary(c => c.Word1, c => c.Count);
        }

        private static List<string> Fragments(LocalObjects local, SmartEditScans check, string word)
        {
            // Single throws unless exactly one entry has that word; the list holds one fragment
            // per place the word was found.
            return local.DocScanner.GetDataList(check).CSList.Single(c => c.Word1 == word).ParagraphList.Select(p => p.Fragment).ToList();
        }

        [Fact]
        public void WordsCheckFindsWordsUsedAtLeastFiveTimes()
        {
            var local = Run(Story, SmartEditScans.WordOnly);
            var words = Found(local, SmartEditScans.WordOnly);
            // Only the is reported, counted 10 times; the phrase list stays empty because only the
            // words check ran.
            Assert.Equal(new[] { "the" }, words.Keys);
            Assert.Equal(10, words["the"]);
            Assert.True(local.DocScanner.AnyResults());
            Assert.Equal(0, local.DocScanner.PhraseCounterList.Count());
        }

        [Fact]
        public void PhrasesCheckFindsRepeatedPhrasesWithTheirOccurrences()
        {
            var local = Run(Story, SmartEditScans.PhraseOnly);
            Assert.Equal(2, Found(local, SmartEditScans.PhraseOnly)["in the garden"]);
            var places = local.DocScanner.PhraseCounterList.CSList.Single(c => c.Word1 == "in the garden").ParagraphList;
            // Positions are the paragraphs that hold the phrase, 2 and 4 of Story.
            Assert.Equal(new[] { 2, 4 }, places.Select(p => p.Position));
        }

        [Fact]
        public void SentenceStartsCheckFindsRepeatedOpenings()
        {
            var local = Run(Story, SmartEditScans.SentenceStart);
            Assert.Equal(2, Found(local, SmartEditScans.SentenceStart)["She walked"]);
            // Sentence lengths stay empty because only sentence starts were asked for.
            Assert.Empty(local.DocScanner.SentenceLengths);
        }

        [Fact]
        public void SentenceLengthCheckGroupsSentencesByWordCount()
        {
            // Two three-word sentences and one four-word sentence: groups come out in rising word
            // count, each with its count, and a sentence is kept without its full stop.
            var local = Run(new[] { "One two three. Four five six. Seven eight nine ten." }, SmartEditScans.SentenceLength);
            var lengths = local.DocScanner.SentenceLengths;
            Assert.Equal(new[] { 3, 4 }, lengths.Select(l => l.WordCount));
            Assert.Equal(new[] { 2, 1 }, lengths.Select(l => l.Count));
            Assert.Equal("Seven eight nine ten", lengths[1].Sentences.Single().TheSentence);
            Assert.True(local.DocScanner.AnyResults());
        }

        [Fact]
        public void PunctuationCheckListsEachKindWithItsSentences()
        {
            var local = Run(Story, SmartEditScans.CheckPunctuation);
            var kinds = local.PuncValidator.PunctuationResultsList;
            // Kinds come in this order, so index 1 is exclamation marks; its single result sits in
            // paragraph 4.
            Assert.Equal(new[] { "Curly quotes", "Exclamation marks" }, kinds.Select(k => k.DisplayType));
            var exclamation = kinds[1].GetResultsList().Single();
            Assert.Equal(4, exclamation.Paragraph.Position);
            Assert.Contains("damn cold!", exclamation.Text);
            Assert.True(local.PuncValidator.AnyResults());
            // Punctuation results live in PuncValidator, so DocScanner reports nothing for this
            // check.
            Assert.False(local.DocScanner.AnyResults());
        }

        [Fact]
        public void AdverbsCheckFindsListedAdverbs()
        {
            var local = Run(Story, SmartEditScans.AdverbsOnly);
            // Dictionary key order is not defined, so the keys are sorted before comparing.
            Assert.Equal(new[] { "quickly", "quietly", "really" }, Found(local, SmartEditScans.AdverbsOnly).Keys.OrderBy(k => k));
        }

        [Fact]
        public void MonitoredWordsCheckFindsTheWritersWords()
        {
            var local = Run(Story, SmartEditScans.UserMonitored);
            Assert.Equal(3, Found(local, SmartEditScans.UserMonitored)["garden"]);
            // One fragment per occurrence, matching the count of 3.
            Assert.Equal(3, Fragments(local, SmartEditScans.UserMonitored, "garden").Count);
        }

        [Fact]
        public void RedundanciesCheckFindsListedRedundancies()
        {
            var local = Run(Story, SmartEditScans.Redundancies);
            Assert.Equal(new[] { "free gift" }, Found(local, SmartEditScans.Redundancies).Keys);
        }

        [Fact]
        public void MisusedWordsCheckNamesTheWordAndItsAlternative()
        {
            var local = Run(Story, SmartEditScans.Misused);
            var pairs = local.DocScanner.GetDataList(SmartEditScans.Misused).CSList.Select(c => c.JoinedWords);
            // JoinedWords joins the word and its alternative with a spaced slash.
            Assert.Equal(new[] { "affect / effect", "their / there" }, pairs);
        }

        [Fact]
        public void ClichesCheckFindsListedCliches()
        {
            var local = Run(Story, SmartEditScans.Cliches);
            Assert.Equal(new[] { "at the end of the day" }, Found(local, SmartEditScans.Cliches).Keys);
            // The fragment is the sentence around the cliché, not the phrase alone.
            Assert.Equal(new[] { "She walked to the garden with Tom Baker at the end of the day" },
                Fragments(local, SmartEditScans.Cliches, "at the end of the day"));
        }

        [Fact]
        public void DialogueTagsCheckFindsTagsInProse()
        {
            var local = Run(Story, SmartEditScans.DialogueTags);
            Assert.Equal(1, Found(local, SmartEditScans.DialogueTags)["said"]);
            Assert.True(local.DocScanner.AnyResults());
        }

        [Fact]
        public void ProperNounsCheckFindsNamesButNotAcronyms()
        {
            var local = Run(Story, SmartEditScans.ProperNouns);
            var names = Found(local, SmartEditScans.ProperNouns);
            Assert.Equal(2, names["Tom Baker"]);
            Assert.Equal(1, names["Anna"]);
            // NASA is left to the acronyms check, whose list stays empty because that check did
            // not run.
            Assert.DoesNotContain("NASA", names.Keys);
            Assert.Equal(0, local.DocScanner.AcronymsList.Count());
        }

        [Fact]
        public void AcronymsCheckFindsUpperCaseNames()
        {
            var local = Run(Story, SmartEditScans.Acronyms);
            Assert.Equal(2, Found(local, SmartEditScans.Acronyms)["NASA"]);
            Assert.Equal(0, local.DocScanner.ProperNounsList.Count());
        }

        [Fact]
        public void ProfanityCheckFindsListedWords()
        {
            var local = Run(Story, SmartEditScans.Profanity);
            Assert.Equal(new[] { "damn" }, Found(local, SmartEditScans.Profanity).Keys);
        }

        [Fact]
        public void ForeignWordsCheckFindsListedPhrases()
        {
            var local = Run(Story, SmartEditScans.Foreign);
            Assert.Equal(new[] { "deja vu" }, Found(local, SmartEditScans.Foreign).Keys);
        }

        [Fact]
        public void ProseOnlyAndDialogueOnlyScanTheirOwnText()
        {
            // Prose only gives the two adverbs outside dialogue; dialogue only gives really, the
            // one inside it. Config is set before each Run so that run reads it.
            Config.IncludeProse = true;
            Config.IncludeDialog = false;
            Assert.Equal(new[] { "quickly", "quietly" }, Found(Run(Story, SmartEditScans.AdverbsOnly), SmartEditScans.AdverbsOnly).Keys.OrderBy(k => k));
            Config.IncludeProse = false;
            Config.IncludeDialog = true;
            Assert.Equal(new[] { "really" }, Found(Run(Story, SmartEditScans.AdverbsOnly), SmartEditScans.AdverbsOnly).Keys);
        }

        [Fact]
        public void WordOnAnExclusionListIsNotReported()
        {
            // Writing the file is not enough: LoadFiles(true) reloads the lists the scan uses.
            TestEnvironment.WriteList("ignoredadverbs.txt", "quietly");
            ProjFiles.LoadFiles(true);
            Assert.Equal(new[] { "quickly", "really" }, Found(Run(Story, SmartEditScans.AdverbsOnly), SmartEditScans.AdverbsOnly).Keys.OrderBy(k => k));
        }

        [Fact]
        public void ShorterPhrasesInsideALongerOneWithTheSameCountAreDropped()
        {
            // Every part of by the old oak tree, such as the old oak, also occurs twice, so only
            // the longest phrase with that count is kept.
            var local = Run(new[] { "We sat by the old oak tree. They met by the old oak tree." }, SmartEditScans.PhraseOnly);
            Assert.Equal(new[] { "by the old oak tree" }, Found(local, SmartEditScans.PhraseOnly).Keys);
        }

        [Fact]
        public void MissingStockFileMakesLoadFilesFail()
        {
            // A files folder that does not exist under the test root leaves the stock lists
            // unread, and LoadFiles returns false.
            Settings.FilesFolder = Path.Combine(TestEnvironment.Root, "none") + Path.DirectorySeparatorChar;
            Assert.False(ProjFiles.LoadFiles(true));
        }

        [Fact]
        public void OnlyTheChecksAskedForAreRun()
        {
            // Two checks in one run: each finds its single entry, while the lists of checks not
            // asked for stay empty.
            var local = Run(Story, SmartEditScans.Cliches, SmartEditScans.Profanity);
            Assert.Equal(1, local.DocScanner.ClicheCounter.Count());
            Assert.Equal(1, local.DocScanner.ProfanityCounter.Count());
            Assert.Equal(0, local.DocScanner.WordCounterList.Count());
            Assert.Equal(0, local.DocScanner.AdverbCounterList.Count());
            Assert.Empty(local.DocScanner.SentenceLengths);
            Assert.False(local.PuncValidator.AnyResults());
        }
    }
}
