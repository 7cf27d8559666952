namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How a record was opened and, when it is read-only, why and by whom it is locked.
    /// </summary>
    public class WorkbookLockResult
    {
        public WorkbookOpenType OpenType { get; set; }

        public WorkbookLockResultCode ResultCode { get; set; }

        public string LockUserName { get; set; }
    }
}
