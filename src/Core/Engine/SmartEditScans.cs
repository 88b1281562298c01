namespace Core.Engine
{
    /// <summary>
    /// The checks. The ribbon, the results pane and the reports each have their own name for a
    /// check; the names of one check share its value. None also stands for "no results" and for
    /// "all checks", so category navigation ends on it.
    /// </summary>
    public enum SmartEditScans
    {
        None,
        NoneFound = None,
        AllChecks = None,
        WordOnly,
        Words = WordOnly,
        PhraseOnly,
        Phrases = PhraseOnly,
        AdverbsOnly,
        Adverbs = AdverbsOnly,
        UserMonitored,
        Monitored = UserMonitored,
        Redundancies,
        Repeated = Redundancies,
        Misused,
        Cliches,
        Clichés = Cliches,
        DialogueTags,
        Tags = DialogueTags,
        ProperNouns,
        Nouns = ProperNouns,
        Acronyms,
        Profanity,
        Prof = Profanity,
        Foreign,
        CheckPunctuation,
        Punctuation = CheckPunctuation,
        SentenceStart,
        SentenceStarters = SentenceStart,
        SenStart = SentenceStart,
        SentenceLength,
        SenLength = SentenceLength
    }
}
