namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Why a record could not be locked for editing.
    /// </summary>
    public enum WorkbookLockResultCode
    {
        None,
        LockedByOtherUser,
        AwaitingTask,
    }
}
