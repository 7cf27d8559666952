/*
 * Names the three calendar views: balance, predicted balance and invoice.
 */
namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    public enum CalendarViewType
    {
        Balance,
        PredictBalance,
        Invoice,
    }
}
