using Microsoft.Office.Interop.Word;

namespace SmartEdit
{
    public class Sentence
    {
        public string TheSentence { get; set; }
        public string SentenceStart5 { get; set; }
        public string SentenceStart4 { get; set; }
        public string SentenceStart3 { get; set; }
        public string SentenceStart2 { get; set; }
        public string SentenceStart1 { get; set; }
        public int WordCount { get; set; }
        public Paragraph Paragraph { get; set; }
        //================================================================================
        public Sentence(string sSentence)
        {
            TheSentence = sSentence;

            // WordCount gates the prefixes below: a three-word sentence fills SentenceStart1 to
            // SentenceStart3 and leaves 4 and 5 null.
            WordCount = GLS.WordCount(TheSentence);

            // Each prefix holds the first N words, so sentences can be compared by how they begin;
            // an empty sentence leaves all five null.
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
