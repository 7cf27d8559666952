namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A freight statement of account.
    /// </summary>
    public class FreightSoa : ISoa
    {
        public int? no { get; set; }

        public int? SoaId => no;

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
