namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How a balancing was opened and who holds its edit lock.
    /// </summary>
    public class BalancingLockInfo
    {
        public WorkbookOpenType OpenType { get; set; }

        public LockStatus LockStatus { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// 1 when another user holds the lock, 2 when the system holds it; 0 otherwise.
        /// </summary>
        public int LockType { get; set; }
    }
}
