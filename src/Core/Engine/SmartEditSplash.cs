namespace Core.Engine
{
    /// <summary>What the user chose in the About dialog; None when it was just closed.</summary>
    public enum SmartEditSplash
    {
        None,
        Home,
        Support,
        Licence,
        Buy,
        Updates
    }
}
