namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Why a workbook could not be locked for editing.
    /// </summary>
    public enum WorkbookLockType
    {
        LockedByUser,
        Closed,
    }
}
