using System;
using Core.Engine;

namespace SmartEdit
{
    /// <summary>
    /// One punctuation finding, tied to the paragraph it came from; Text is the sentence's text.
    /// </summary>
    public class PunctuationObj
    {
        public string Text { get { return this.Sentence.TheSentence; } }
        public ISmartParagraph Paragraph { get; set; }
        public string DisplayFragment { get { return Rtf.FromText(Text); } }
        public string ReportDisplayFragment { get { return DisplayFragment; } }
        public int ParentId { get; set; }
        public DOC_PROPERTIES Type { get; set; }

        public Sentence Sentence { get; set; }

        public PunctuationObj(ISmartParagraph paragraph, DOC_PROPERTIES type, string sentence)
        {
            Paragraph = paragraph;
            Type = type;
            this.Sentence = new Sentence(sentence);
        }
    }
}
