namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An invoice of a hire statement of account.
    /// </summary>
    public class HireSoaInvoice : Invoice.IInvoice
    {
        public int? InvoiceId { get; set; }

        public InvoiceStatus Status { get; set; }

        public string InvoiceName { get; set; }

        public string InvoiceNumber { get; set; }

        public string RefNumber { get; set; }

        public int? VesselId { get; set; }

        public VesselData Vessel { get; set; } = new VesselData();

        public System.DateTime? PeriodFrom { get; set; }

        public System.DateTime? PeriodTo { get; set; }

        public HireSoaHire Hire { get; } = new HireSoaHire();

        public Jaldevo.Tramper.Types.Currency.CurrencyRateData CurrencyRateData { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyRateData();

        public Invoice.InvoiceInfo Info => new Invoice.InvoiceInfo { InvoiceId = InvoiceId, InvoiceNumber = InvoiceNumber, Name = InvoiceName };

        /// <summary>
        /// The invoice's base currency; the invoice holds no total amount.
        /// </summary>
        public CurrencyItem GetTotal() => new CurrencyItem { Currency = CurrencyRateData.Currency };

        /// <summary>
        /// Whether the invoice is receivable or payable.
        /// </summary>
        public ArApType ArApType { get; set; }

        public int? Id => InvoiceId;

        /// <summary>
        /// The automatically made CP hire the invoice comes from; null for an invoice made by hand.
        /// </summary>
        public int? AutoCpHireId { get; set; }

        public Invoice.InvoiceExpenseDetail InvoiceExpenseDetail { get; set; }
    }
}
