namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A freight statement of account.
    /// </summary>
    public class FreightSoa : ISoa
    {
        public int? no { get; set; }

        public int? SoaId => no;

        /// <summary>
        /// The invoices of the statement, in order; <see cref="Invoice" /> is the one on display.
        /// </summary>
        public System.Collections.Generic.List<FreightSoaInvoice> Invoices { get; } = new System.Collections.Generic.List<FreightSoaInvoice>();

        /// <summary>
        /// The amounts received or paid against the statement.
        /// </summary>
        public Settlement.SettlementInfo Settlement { get; } = new Settlement.SettlementInfo();

        public BalancingStep Step { get; set; }

        /// <summary>
        /// The operation workbook and charter party the statement is made for.
        /// </summary>
        public int? OperationWorkbookId { get; set; }

        public CharterPartyType? CharterPartyType { get; set; }

        public FreightSoaInvoice Invoice { get; set; } = new FreightSoaInvoice();

        public ArApType ArApType { get; set; }

        public string BlNumber { get; set; }

        public System.DateTime? BlDate { get; set; }

        public System.DateTime? CpDate { get; set; }

        public int? VesselId { get; set; }

        public VesselItem Vessel { get; set; } = new VesselItem();

        public SoaAccount Payer { get; set; } = new SoaAccount();

        public SoaAccount Payee { get; set; } = new SoaAccount();

        public SoaAccount Owner { get; set; } = new SoaAccount();

        public SoaAccount Charterer { get; set; } = new SoaAccount();

        public System.Collections.ObjectModel.ObservableCollection<OperationWorkbookInfo> WorkbookInfos { get; } = new System.Collections.ObjectModel.ObservableCollection<OperationWorkbookInfo>();

        public System.Collections.ObjectModel.ObservableCollection<Contract.ContractInfo> ContractInfos { get; } = new System.Collections.ObjectModel.ObservableCollection<Contract.ContractInfo>();

        /// <summary>
        /// The statement's name.
        /// </summary>
        public string name { get; set; }
    }
}
