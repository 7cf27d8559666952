namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Tells whether an item is unlocked or locked by user or system.
    /// </summary>
    public enum LockStatus
    {
        None,
        LockedByUser,
        LockedBySystem,
    }
}
