/*
 * Groups the punctuation findings of one kind. The constructor keeps only the results whose Type
 * matches, Count reports how many there are, and DisplayType gives the kind's plural caption.
 */
using System.Collections.Generic;
using System.Linq;
using SmartEdit;

namespace Core.Engine
{
    /// <summary>
    /// One kind of punctuation finding with its results, as a row of the punctuation results.
    /// </summary>
    public class PunctuationType
    {
        /// <summary>
        /// Filled once in the constructor; later changes to the source sequence don't reach it.
        /// </summary>
        private readonly List<PunctuationObj> Results;

        public DOC_PROPERTIES Type { get; }

        public int Count { get { return Results.Count; } }

        public string DisplayType
        {
            get
            {
                switch (Type)
                {
                    case DOC_PROPERTIES.CURLY_QUOTES: return "Curly quotes";
                    case DOC_PROPERTIES.STRAIGHT_QUOTES: return "Straight quotes";
                    case DOC_PROPERTIES.CURLY_APOSTROPHE: return "Curly apostrophes";
                    case DOC_PROPERTIES.STRAIGHT_APOSTROPHE: return "Straight apostrophes";
                    case DOC_PROPERTIES.EM_DASH: return "Em dashes";
                    case DOC_PROPERTIES.EN_DASH: return "En dashes";
                    case DOC_PROPERTIES.HYPHEN: return "Hyphens";
                    case DOC_PROPERTIES.EXCLAMATION_MARK: return "Exclamation marks";
                    case DOC_PROPERTIES.CONSECUTIVE_MARKS: return "Consecutive marks";
                    case DOC_PROPERTIES.THREE_PERIODS: return "Periods and ellipses";
                    case DOC_PROPERTIES.DOUBLE_SPACE: return "Double spaces";
                    case DOC_PROPERTIES.SPACE_BEFORE_PUNC: return "Space before punctuation";
                    case DOC_PROPERTIES.SPACE_BEFORE_DASH: return "Space before dash";
                }
                // A kind without a caption shows as empty text.
                return "";
            }
        }

        public PunctuationType(DOC_PROPERTIES type, IEnumerable<PunctuationObj> all)
        {
            Type = type;
            // Each instance enumerates the whole sequence once; an empty or unmatched sequence
            // gives Count 0.
            Results = all.Where(a => a.Type == type).ToList();
        }

        public List<PunctuationObj> GetResultsList()
        {
            // Returns the held list itself, so a caller that adds or removes items also changes
            // Count.
            return Results;
        }
    }
}
