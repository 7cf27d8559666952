/*
 * Tells whether a settlement search covers opened or closed invoices.
 */
namespace Jaldevo.Tramper.Types
{
    public enum InvoiceSettlementSearchType
    {
        Opened,
        Closed,
    }
}
