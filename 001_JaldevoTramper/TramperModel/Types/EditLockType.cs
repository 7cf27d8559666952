namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Why a record opened read-only: another user edits it, or the user may not edit it.
    /// </summary>
    public enum EditLockType
    {
        None,
        EditingByOtherUser,
        NoPermission,
    }
}
