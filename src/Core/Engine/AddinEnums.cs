/*
 * A user's licence states, and the task pane positions, of which Right is the only one.
 */
namespace Core.Engine
{
    public enum SmartEditUserType
    {
        Licensed,
        Trial,
        TrialExpired
    }

    public enum SmartEditTaskPanes
    {
        Right
    }
}
