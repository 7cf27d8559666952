using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// Why an invoice opened read-only: its step and the holder of its lock.
    /// </summary>
    public static class InvoiceLockMessage
    {
        public static string GetReadOnlyMessage(BalancingStep step, BalancingLockInfo lockInfo)
        {
            return string.IsNullOrEmpty(lockInfo?.UserName) ? step.ToString() : $"{step} ({lockInfo.UserName})";
        }
    }
}
