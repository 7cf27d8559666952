/*
 * Tells why an invoice is left out of statistics, if at all.
 */
namespace Jaldevo.Tramper.Types
{
    public enum ExcludedInvoiceStatisticsStatus
    {
        None,
        Excluded,
        Error,
        INCOMPLETE,
    }
}
