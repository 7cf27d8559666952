namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// An invoice as the server gives it.
    /// </summary>
    public class InvoiceInfo
    {
        public string invoiceNo { get; set; }

        public int? typeId { get; set; }

        public int? InvoiceId { get; set; }

        public string InvoiceNumber { get => invoiceNo; set => invoiceNo = value; }

        public int? SoaId { get; set; }

        public ProjectType ProjectType { get; set; }

        /// <summary>
        /// The invoice's name.
        /// </summary>
        public string Name { get; set; }
    }
}
