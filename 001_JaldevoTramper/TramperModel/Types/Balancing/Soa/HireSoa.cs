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

        public System.Collections.ObjectModel.ObservableCollection<Types.Balancing.HireSoa.HireSoaOffHire> OffHireList { get; } = new System.Collections.ObjectModel.ObservableCollection<Types.Balancing.HireSoa.HireSoaOffHire>();

        public System.Collections.ObjectModel.ObservableCollection<HireSoaHireItem> HireItemList { get; } = new System.Collections.ObjectModel.ObservableCollection<HireSoaHireItem>();

        /// <summary>
        /// True when the statement is made out to a management company, which gets no address commission.
        /// </summary>
        public bool IsManagementCompany { get; set; }

        /// <summary>
        /// The hire of the statement: the hire of its invoice.
        /// </summary>
        public HireSoaHire Hire => Invoice.Hire;
    }
}
