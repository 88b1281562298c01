/*
 * Declares the shared enumerations for product editions, pane placement, document punctuation
 * properties, folder and file kinds, splash-screen actions, scan kinds, punctuation flags and
 * license state.
 */
namespace SmartEdit
{
    public enum SE_Product
    {
        DESKTOP,
        ADDIN_CREATIVE,
        ADDIN_CREATIVE_PLUS,
        ADDIN_PRO,
        ADDIN_ENTERPRISE,
        ADDIN_EDIT_PLUS
    }

    public enum SETaskPanes
    {
        LEFT,
        BOTTOM,
        ALL
    }

    /// <summary>
    /// NONE takes value 0, so an unset DOC_PROPERTIES value reads as NONE.
    /// </summary>
    public enum DOC_PROPERTIES
    {
        NONE,
        CURLY_QUOTES,
        STRAIGHT_QUOTES,
        CURLY_APOSTROPHE,
        STRAIGHT_APOSTROPHE,
        EM_DASH,
        EN_DASH,
        HYPHEN,
        EXCLAMATION_MARK,
        CONSECUTIVE_MARKS,
        THREE_PERIODS,
        DOUBLE_SPACE,
        SPACE_BEFORE_PUNC,
        SPACE_BEFORE_DASH
    }

    public enum OS_FOLDERS
    {
        MY_DOCS,
        MY_DOCS_SE,
        APP_DATA,
        HIDDEN_FOLDER
    }

    public enum FILE_TYPE
    {
        FILE_DOCX,
        FILE_DOC,
        FILE_ODT,
        FILE_RTF,
        FILE_TEXT,
        FILE_OTHER
    }

    public enum SPLASH_ACTION
    {
        SPLASH_OPENFILE,
        SPLASH_VIDEO,
        SPLASH_REVIEWS,
        SPLASH_BUY,
        SPLASH_UPDATELICENSE,
        SPLASH_ONLINEHELP,
        SPLASH_SUPPORT,
        SPLASH_CLOSE
    }

    /// <summary>
    /// NONE is first, so default(SE_SCANS) is NONE.
    /// </summary>
    public enum SE_SCANS
    {
        NONE,
        WORDS,
        PHRASES,
        CLICHES,
        TAGS,
        ADVERBS,
        MONITERED,
        FILTER,
        PROFANITY,
        FOREIGN,
        HOMONYM,
        PUNCTUATION,
        SENTENCES,
        SENTENCESTARTER,
        PROPER_NOUNS,
        ACRONYMS,
        REDUNDENCIES,
        GRAPH,
        /// <summary>
        /// These last four names are aliases that share an earlier member's value, so
        /// SENTENCELENGTH == SENTENCES is true. The two cannot be separate case labels in one
        /// switch, and ToString on such a value may print either name.
        /// </summary>
        SENTENCELENGTH = SENTENCES,
        FOREIGNWORDS = FOREIGN,
        CONFUSED = HOMONYM,
        MONITORED = MONITERED
    }

    public enum PUNCTUATION_FLAGS
    {
        SPACE_PERIOD,
        SPACE_COMMA,
        ELIPSIS_PERIOD,
        ELIPSIS_SPACE,
        MULTIPLE_EXCLAMATIONS,
        SPACE_DASH,
        SPACE_EM,
        SPACE_EN,
        DOUBLE_SPACE,
        MULTIPLE_PERIODS,
        LOOSE_QUOTE,
        EXCLAMATION_MARK,
        /// <summary>
        /// NONE is last here, with value 12, so default(PUNCTUATION_FLAGS) is SPACE_PERIOD rather
        /// than NONE.
        /// </summary>
        NONE
    }

    public enum USER_TYPE
    {
        LICENSED,
        TRIAL,
        EXPIRED
    }
}
