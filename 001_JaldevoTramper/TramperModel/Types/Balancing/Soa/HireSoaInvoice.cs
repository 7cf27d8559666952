namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An invoice of a hire statement of account.
    /// </summary>
    public class HireSoaInvoice : ISoaInvoice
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
        /// The invoice's total (net and VAT) in its base currency, as its view model last worked it out.
        /// </summary>
        public CurrencyItem GetTotal() => new CurrencyItem { Currency = CurrencyRateData.Currency, Amount = (decimal)((Amount ?? 0) + (VatAmount ?? 0)) };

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

        public System.DateTime? InvoiceDate { get; set; }

        public System.DateTime? DueDate { get; set; }

        public System.DateTime? CpDate { get; set; }

        public System.DateTime? Updated { get; set; }

        public string Delivery { get; set; }

        public string Redelivery { get; set; }

        public Jaldevo.Types.IPort DeliveryPort { get; set; }

        public Jaldevo.Types.IPort RedeliveryPort { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// The accounts of the invoice: payer, payee, owner and charterer, as their editors give them.
        /// </summary>
        public object PayableAccount { get; set; }

        public object BeneficiaryAccount { get; set; }

        public object OwnerAccount { get; set; }

        public object ChartererAccount { get; set; }

        /// <summary>
        /// The operation workbooks and contracts the invoice is made for.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<OperationWorkbookInfo> Workbooks { get; } = new System.Collections.ObjectModel.ObservableCollection<OperationWorkbookInfo>();

        public System.Collections.ObjectModel.ObservableCollection<Contract.ContractInfo> Contracts { get; } = new System.Collections.ObjectModel.ObservableCollection<Contract.ContractInfo>();

        /// <summary>
        /// The time charter contract the invoice is made for, kept with it: its delivery and redelivery.
        /// </summary>
        public HireSoaContract Contract { get; } = new HireSoaContract();

        /// <summary>
        /// The daily hire and the percentages taken off it (address commission) or added to it (VAT).
        /// </summary>
        public double? HireRate { get; set; }

        /// <summary>
        /// Whether each hire line has its own daily hire; otherwise all take the invoice's.
        /// </summary>
        public bool UseMultiRate { get; set; }

        public double? AddressCommissionRate { get; set; }

        public double? HireVatRate { get; set; }

        public double? TripCount { get; set; }

        public double? BallastBonusPrice { get; set; }

        public double? BallastBonusVatRate { get; set; }

        public double? BallastBonusBrokerageRate { get; set; }

        public double? CevAmount { get; set; }

        public double? CevVatRate { get; set; }

        public double? Ilohc { get; set; }

        public double? IlohcImhcVatRate { get; set; }

        public double? OwnerExpenseOutlayCommissionRate { get; set; }

        public double? OwnerExpenseOutlayCommissionVatRate { get; set; }

        public double? BodVatRate { get; set; }

        public double? BorVatRate { get; set; }

        public double? BunkerConsumableVatRate { get; set; }

        public double? BunkerConsumableLumpsum { get; set; }

        public bool IsBunkerConsumableLumpsum { get; set; }

        public HireSoaBunkerType BunkerType { get; set; }

        /// <summary>
        /// The lines of the invoice: brokerages, bunkers on delivery, on redelivery and on hand,
        /// IMHC, other expenses, owner's additional expenses, off-hires, owner expenses and payments.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<SoaBrokerage> Brokerages { get; } = new System.Collections.ObjectModel.ObservableCollection<SoaBrokerage>();

        public System.Collections.ObjectModel.ObservableCollection<HireSoaBunkerPriceItem> BodBunkers { get; } = new System.Collections.ObjectModel.ObservableCollection<HireSoaBunkerPriceItem>();

        public System.Collections.ObjectModel.ObservableCollection<HireSoaBunkerPriceItem> BorBunkers { get; } = new System.Collections.ObjectModel.ObservableCollection<HireSoaBunkerPriceItem>();

        public System.Collections.ObjectModel.ObservableCollection<HireSoaBunkerPriceItem> OnHandBunkers { get; } = new System.Collections.ObjectModel.ObservableCollection<HireSoaBunkerPriceItem>();

        public System.Collections.ObjectModel.ObservableCollection<SoaOtherItem> ImhcItems { get; } = new System.Collections.ObjectModel.ObservableCollection<SoaOtherItem>();

        public System.Collections.ObjectModel.ObservableCollection<SoaOther> OtherExpenses { get; } = new System.Collections.ObjectModel.ObservableCollection<SoaOther>();

        public System.Collections.ObjectModel.ObservableCollection<SoaOtherItem> OwnerAdditionalExpenses { get; } = new System.Collections.ObjectModel.ObservableCollection<SoaOtherItem>();

        public System.Collections.ObjectModel.ObservableCollection<Types.Balancing.HireSoa.HireSoaOffHire> OffHires { get; } = new System.Collections.ObjectModel.ObservableCollection<Types.Balancing.HireSoa.HireSoaOffHire>();

        public System.Collections.ObjectModel.ObservableCollection<HireSoaOwnerExpense> OwnerExpenses { get; } = new System.Collections.ObjectModel.ObservableCollection<HireSoaOwnerExpense>();

        public System.Collections.ObjectModel.ObservableCollection<SoaPayment> Payments { get; } = new System.Collections.ObjectModel.ObservableCollection<SoaPayment>();

        /// <summary>
        /// The net amount, its VAT and what is left after the payments, as last worked out.
        /// </summary>
        public double? Amount { get; set; }

        public double? VatAmount { get; set; }

        public double? Balance { get; set; }
    }
}
