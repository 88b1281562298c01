using System;
using Microsoft.Office.Interop.Word;

namespace SmartEdit
{
    /// <summary>
    /// One punctuation finding, tied to the paragraph it came from; Text is read-only from outside
    /// and only set through the constructor.
    /// </summary>
    public class PunctuationObj
    {
        public string Text { get { return this.Sentence; } }
        public Paragraph Paragraph { get; set; }
        public DOC_PROPERTIES Type { get; set; }

        private string Sentence { get; set; }

        public PunctuationObj(Paragraph paragraph, DOC_PROPERTIES type, string sentence)
        {
            Paragraph = paragraph;
            Type = type;
            this.Sentence = sentence;
        }
    }
}
