namespace Core.Engine
{
    /// <summary>
    /// A sentence as the sentence checks list it; SmartEdit.Sentence is the one kind there is.
    /// </summary>
    public abstract class SentenceStart
    {
    }
}
