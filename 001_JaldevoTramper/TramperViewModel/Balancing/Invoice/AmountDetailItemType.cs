/*
 * Names the kinds of amount detail lines an invoice can carry.
 */
namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    public enum AmountDetailItemType
    {
        Main,
        General,
        Procedure,
        ThirdPartyExpense,
        CustomClosingFees,
    }
}
