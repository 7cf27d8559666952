using Jaldevo.Tramper.Types.Balancing.HireSoa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Opens the off-hire window of a hire statement detail control, for a new off-hire or a copy of one.
    /// </summary>
    public static class OffhireConfigureDialog
    {
        public static void Show(HireSoaInvoiceDetailControl owner, HireSoaOffHire offHire, bool isNew, bool isReadOnly) =>
            owner.ShowOffHireWindow(offHire ?? new HireSoaOffHire(), isNew, isReadOnly);
    }
}
