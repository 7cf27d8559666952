/*
 * Lists the kinds of rows a hire statement view can show, from descriptions, working time and
 * phase rows through hire, bunker, commission and extra lines to payments.
 */
namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    public enum HireSoaItemViewType
    {
        Description,
        WorkingTime,
        PhaseHeader,
        PhaseDetail,
        PhaseTotal,
        Hire,
        ContractHire,
        OffHire,
        Bunker,
        ContractBunker,
        BunkerConsumable,
        BunkerConsumed,
        Commission,
        Brokerage,
        Additional,
        OwnerExpenseItem,
        Payment,
    }
}
