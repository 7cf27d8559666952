/*
 * Constant strings naming the fields of invoice lines.
 */
namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// Field names of an invoice's lines.
    /// </summary>
    public static class InvoiceConstants
    {
        /// <summary>
        /// Through nameof, each value is its constant's own name, so InvoicedVat holds
        /// "InvoicedVat", and renaming a constant changes its string too.
        /// </summary>
        public const string InvoiceNumber = nameof(InvoiceNumber);
        public const string InvoicedAmount = nameof(InvoicedAmount);
        public const string InvoicedVat = nameof(InvoicedVat);
        public const string SettledAmount = nameof(SettledAmount);
    }
}
