/*
 * Maps each scan kind to two captions a report uses: a section title and the heading of the column
 * that names each finding. Both are plain switches with a fallback for the kinds they don't list.
 */
namespace Core.Engine.Helpers
{
    /// <summary>
    /// A report section's title (the check's name as the results pane lists it) and the heading
    /// of the column that names each result.
    /// </summary>
    public static class ReportHelper
    {
        public static string GetReportTitle(SmartEditScans type)
        {
            switch (type)
            {
                case SmartEditScans.Words: return "Repeated words";
                case SmartEditScans.Phrases: return "Repeated phrases";
                case SmartEditScans.Adverbs: return "Adverbs";
                case SmartEditScans.Monitored: return "User defined monitored words & phrases";
                case SmartEditScans.Redundancies: return "Redundancies";
                case SmartEditScans.Punctuation: return "Punctuation";
                case SmartEditScans.Misused: return "Misused words (homonyms)";
                case SmartEditScans.Clichés: return "Clichés";
                case SmartEditScans.SenStart: return "Sentence start words & phrases";
                case SmartEditScans.SenLength: return "Sentence length";
                case SmartEditScans.Tags: return "Dialogue tags";
                case SmartEditScans.ProperNouns: return "Proper nouns";
                case SmartEditScans.Acronyms: return "Acronyms";
                case SmartEditScans.Prof: return "Risqué words & phrases";
                case SmartEditScans.Foreign: return "Foreign words & phrases";
            }
            // A scan kind with no case here gives an empty title.
            return "";
        }

        /// <summary>
        /// Monitored, Prof and Foreign have no case here and share the default heading.
        /// </summary>
        public static string GetReportColumnName(SmartEditScans type)
        {
            switch (type)
            {
                case SmartEditScans.Words: return "Word";
                case SmartEditScans.Phrases: return "Phrase";
                case SmartEditScans.Adverbs: return "Adverb";
                case SmartEditScans.Redundancies: return "Redundancy";
                case SmartEditScans.Punctuation: return "Punctuation";
                // Misused findings pair a word with its alternative in one cell.
                case SmartEditScans.Misused: return "Word / alternative";
                case SmartEditScans.Clichés: return "Cliché";
                case SmartEditScans.SenStart: return "Sentence start";
                // For sentence length the column holds a number of words, not a word.
                case SmartEditScans.SenLength: return "Words in sentence";
                case SmartEditScans.Tags: return "Dialogue tag";
                case SmartEditScans.ProperNouns: return "Proper noun";
                case SmartEditScans.Acronyms: return "Acronym";
            }
            return "Word or phrase";
        }
    }
}
