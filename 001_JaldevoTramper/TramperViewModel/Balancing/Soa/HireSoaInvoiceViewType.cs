/*
 * Names the kinds of view one hire invoice of a statement can show, from summary to message.
 */
namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    public enum HireSoaInvoiceViewType
    {
        Summary,
        Hire,
        OffHire,
        Bunker,
        OwnerExpense,
        Other,
        Payment,
        Detail,
        FreeIn,
        ApRequest,
        DataImhcOps,
        DataOpsSys,
        Message,
    }
}
