namespace Core.Engine
{
    /// <summary>
    /// A paragraph of the scanned document, as the results hold it.
    /// </summary>
    public interface ISmartParagraph
    {
        /// <summary>The paragraph's text, ending in its paragraph mark.</summary>
        string Text { get; }

        /// <summary>The paragraph's number in the document, counted from 1.</summary>
        int Position { get; }
    }

    /// <summary>
    /// A Word paragraph; AsWordParagraph is kept so a result can select its text in Word.
    /// </summary>
    public class WordParagraph : ISmartParagraph
    {
        public Microsoft.Office.Interop.Word.Paragraph AsWordParagraph { get; }

        public int Position { get; }

        public string Text { get { return AsWordParagraph.Range.Text; } }

        public WordParagraph(Microsoft.Office.Interop.Word.Paragraph paragraph, int position)
        {
            AsWordParagraph = paragraph;
            Position = position;
        }
    }
}
