using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public static class WorkbookLockHelper
    {
        /// <summary>
        /// Tells that <paramref name="name" /> is open read-only, and by whom it is locked.
        /// </summary>
        public static string GetLockMessage(string name, WorkbookLockResult lockResult) =>
            string.IsNullOrEmpty(lockResult?.LockUserName) ? $"{name}: read-only." : $"{name}: read-only, locked by {lockResult.LockUserName}.";
    }
}
