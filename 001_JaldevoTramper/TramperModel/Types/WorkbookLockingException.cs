using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Thrown when a workbook cannot be locked for editing: why, and the user holding the lock.
    /// </summary>
    public class WorkbookLockingException : Exception
    {
        public WorkbookLockingException(WorkbookLockType lockType, string lockUser)
            : base(lockUser)
        {
            LockType = lockType;
            LockUser = lockUser;
        }

        public WorkbookLockType LockType { get; }

        public string LockUser { get; }
    }
}
