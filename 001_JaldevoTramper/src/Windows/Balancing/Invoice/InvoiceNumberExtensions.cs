namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    /// <summary>
    /// How an invoice number is shown in messages.
    /// </summary>
    public static class InvoiceNumberExtensions
    {
        /// <summary>
        /// The number, or an empty text for an invoice that has none yet.
        /// </summary>
        public static string ToDisplayString(this string invoiceNumber) => invoiceNumber ?? string.Empty;
    }
}
