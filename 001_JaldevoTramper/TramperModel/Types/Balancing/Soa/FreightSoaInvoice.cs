namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An invoice of a freight statement of account.
    /// </summary>
    public class FreightSoaInvoice : ISoaInvoice
    {
        public int? no { get; set; }

        public InvoiceStatus Status { get; set; }

        public string InvoiceName { get; set; }

        public string InvoiceNumber { get; set; }

        public string ReferenceNumber { get; set; }

        public System.DateTime? InvoiceDate { get; set; }

        public System.DateTime? DueDate { get; set; }

        public InvoiceStatus status { get => Status; set => Status = value; }

        /// <summary>
        /// Whether the invoice is receivable or payable.
        /// </summary>
        public ArApType ArApType { get; set; }

        public Jaldevo.Tramper.Types.Currency.CurrencyRateData CurrencyRateData { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyRateData();

        public Invoice.InvoiceInfo Info => new Invoice.InvoiceInfo { InvoiceId = no, InvoiceNumber = InvoiceNumber, Name = InvoiceName };

        /// <summary>
        /// The invoice's total (net and VAT) in its base currency, as its view model last worked it out.
        /// </summary>
        public CurrencyItem GetTotal() => new CurrencyItem { Currency = CurrencyRateData.Currency, Amount = (decimal)((Amount ?? 0) + (VatAmount ?? 0)) };

        /// <summary>
        /// The net amount, its VAT and what is left after the payments, as last worked out.
        /// </summary>
        public double? Amount { get; set; }

        public double? VatAmount { get; set; }

        public double? Balance { get; set; }

        public System.DateTime? Updated { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// The lines of the invoice: shipments, laytimes, detentions, other amounts and the payment terms.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Jaldevo.Tramper.Types.Balancing.FreightSoa.FreightSoaShipment> Shipments { get; } = new System.Collections.ObjectModel.ObservableCollection<Jaldevo.Tramper.Types.Balancing.FreightSoa.FreightSoaShipment>();

        public System.Collections.ObjectModel.ObservableCollection<FreightSoaLaytime> Laytimes { get; } = new System.Collections.ObjectModel.ObservableCollection<FreightSoaLaytime>();

        public System.Collections.ObjectModel.ObservableCollection<Jaldevo.Tramper.Types.Balancing.FreightSoa.FreightSoaDetention> Detentions { get; } = new System.Collections.ObjectModel.ObservableCollection<Jaldevo.Tramper.Types.Balancing.FreightSoa.FreightSoaDetention>();

        public System.Collections.ObjectModel.ObservableCollection<SoaOther> Others { get; } = new System.Collections.ObjectModel.ObservableCollection<SoaOther>();

        public SoaPayment Payment { get; set; } = new SoaPayment();

        public int? Id => no;

        int? ISoaInvoice.InvoiceId { get => no; set => no = value; }

        string ISoaInvoice.Remark { get => Note; set => Note = value; }
    }
}
