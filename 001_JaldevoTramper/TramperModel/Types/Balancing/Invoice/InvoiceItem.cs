namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// An invoice as the invoice lists show it.
    /// </summary>
    public class InvoiceItem
    {
        public int Id { get; set; }

        /// <summary>
        /// The statement (hire or freight SOA) the invoice belongs to; null for a plain invoice.
        /// </summary>
        public int? SoaId { get; set; }

        public InvoiceType InvoiceType { get; set; }

        public string InvoiceNumber { get; set; }

        public string PortName { get; set; }
    }
}
