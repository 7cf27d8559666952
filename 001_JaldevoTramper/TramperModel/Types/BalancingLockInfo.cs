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
    }
}
