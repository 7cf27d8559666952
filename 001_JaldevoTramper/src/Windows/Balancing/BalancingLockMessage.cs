using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Balancing
{
    /// <summary>
    /// Why a balancing opened read-only: its status and the holder of its lock.
    /// </summary>
    public static class BalancingLockMessage
    {
        public static string Create(BalancingStatus status, BalancingLockInfo lockInfo)
        {
            return string.IsNullOrEmpty(lockInfo?.UserName) ? status.ToString() : $"{status} ({lockInfo.UserName})";
        }
    }
}
