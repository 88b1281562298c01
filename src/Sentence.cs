/*
 * Wraps one sentence's text, counting its words once in the constructor and caching its first one
 * to five words as separate prefix strings. The RTF views are rebuilt from TheSentence on every
 * read.
 */
using Core.Engine;

namespace SmartEdit
{
    public class Sentence : SentenceStart
    {
        public string TheSentence { get; set; }
        public string SentenceStart5 { get; set; }
        public string SentenceStart4 { get; set; }
        public string SentenceStart3 { get; set; }
        public string SentenceStart2 { get; set; }
        public string SentenceStart1 { get; set; }
        public int WordCount { get; set; }
        public ISmartParagraph Paragraph { get; set; }
        public int ParentId { get; set; }
        public string SentenceAsRTF { get { return Rtf.FromText(TheSentence); } }
        public string DisplayFragmentLen { get { return SentenceAsRTF; } }
        //================================================================================
        public Sentence(string sSentence)
        {
            // WordCount and the prefixes are computed only here, so setting TheSentence later
            // leaves them describing the old text.
            TheSentence = sSentence;

            WordCount = GLS.WordCount(TheSentence);

            // Each prefix is filled only when the sentence has at least that many words: a
            // three-word sentence gets SentenceStart3, 2 and 1, while 4 and 5 stay null.
            if (WordCount >= 5)
                SentenceStart5 = GLS.GetFirstWords(TheSentence, 5);

            if (WordCount >= 4)
                SentenceStart4 = GLS.GetFirstWords(TheSentence, 4);

            if (WordCount >= 3)
                SentenceStart3 = GLS.GetFirstWords(TheSentence, 3);

            if (WordCount >= 2)
                SentenceStart2 = GLS.GetFirstWords(TheSentence, 2);

            if (WordCount >= 1)
                SentenceStart1 = GLS.GetFirstWords(TheSentence, 1);

        }

    }
}
