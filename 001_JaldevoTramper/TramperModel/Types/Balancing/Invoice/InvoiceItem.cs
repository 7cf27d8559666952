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

        public int? ParentSoaId => SoaId;

        public ArApType ArApType { get; set; }

        public InvoiceStatus Status { get; set; }

        public string InvoiceNo => InvoiceNumber;

        public string InvoiceName { get; set; }

        public Account.AccountInfo Account { get; set; }

        public System.DateTime? DueDate { get; set; }

        public double? InvoicedAmount { get; set; }

        public double? InvoicedVat { get; set; }

        public double? SettledAmount { get; set; }

        public string InvoicedCurrency { get; set; }

        public Voyage.VoyageItem Voyage { get; set; }

        public int? AutoCpHireId { get; set; }
    }
}
