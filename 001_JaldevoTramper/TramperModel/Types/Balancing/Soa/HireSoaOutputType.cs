/*
 * Kinds of hire statement output: an invoice, final statement variants, and several claim forms.
 */
namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    public enum HireSoaOutputType
    {
        HireInvoice,
        FinalSoa,
        FinalSoaWithLid,
        ClaimByChEstimate,
        ClaimByMeasuredQuantity,
        WithoutPriceClaim,
        DemurrageDispatchClaim,
        EarlyFreedomClaim,
    }
}
