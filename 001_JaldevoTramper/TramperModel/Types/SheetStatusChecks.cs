using System.Linq;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The check bits of a <see cref="SheetStatus" /> (from <see cref="SheetStatus.VOYAGEUNIT" /> up):
    /// what a sheet's validation finds missing.
    /// </summary>
    public static class SheetStatusChecks
    {
        private const long CheckBits = ~((long)SheetStatus.VOYAGEUNIT - 1);

        /// <summary>
        /// The status with its check bits cleared and the bit of each failed check set.
        /// </summary>
        public static SheetStatus Mark(SheetStatus status, params (SheetStatus Check, bool Failed)[] checks)
        {
            var marked = (long)status & ~CheckBits;
            foreach (var check in checks.Where(check => check.Failed))
                marked |= (long)check.Check;
            return (SheetStatus)marked;
        }

        /// <summary>
        /// Whether the status holds no failed check.
        /// </summary>
        public static bool IsValid(SheetStatus status) => ((long)status & CheckBits) == 0;
    }
}
