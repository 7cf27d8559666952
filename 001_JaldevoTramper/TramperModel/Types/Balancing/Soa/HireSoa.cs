namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A hire statement of account.
    /// </summary>
    public class HireSoa : ISoa
    {
        public int? SoaId { get; set; }

        public HireSoaInvoice Invoice { get; set; } = new HireSoaInvoice();

        public SoaFileInfo FileInfo { get; } = new SoaFileInfo();

        /// <summary>
        /// The off-hires of the statement: those of its invoice.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public System.Collections.ObjectModel.ObservableCollection<Types.Balancing.HireSoa.HireSoaOffHire> OffHireList => Invoice.OffHires;

        public System.Collections.ObjectModel.ObservableCollection<HireSoaHireItem> HireItemList { get; } = new System.Collections.ObjectModel.ObservableCollection<HireSoaHireItem>();

        /// <summary>
        /// True when the statement is made out to a management company, which gets no address commission.
        /// </summary>
        public bool IsManagementCompany { get; set; }

        /// <summary>
        /// The hire of the statement: the hire of its invoice.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public HireSoaHire Hire => Invoice.Hire;

        /// <summary>
        /// The invoices of the statement, in order; the last one is the final invoice.
        /// </summary>
        public System.Collections.Generic.List<HireSoaInvoice> Invoices { get; } = new System.Collections.Generic.List<HireSoaInvoice>();

        /// <summary>
        /// The amounts received or paid against the statement.
        /// </summary>
        public Settlement.SettlementInfo Settlement { get; } = new Settlement.SettlementInfo();

        /// <summary>
        /// The operation workbook, charter party and contract the statement is made for.
        /// </summary>
        public int? OperationWorkbookId { get; set; }

        public string WorkbookName { get; set; }

        public CharterPartyType? CharterPartyType { get; set; }

        public int? ContractId { get; set; }

        public string MainCurrency { get; set; }

        public string SubCurrency { get; set; }

        public string CustomerReferenceNumber { get; set; }

        public BalancingStep Step { get; set; }
    }
}
