namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// The settings of a hire statement that its invoices share.
    /// </summary>
    public class HireSoaMaster
    {
        /// <summary>
        /// The first hire row that takes a full entry; the row before it shows only its end time.
        /// </summary>
        public int? HireEnterRowDivider { get; set; }

        /// <summary>
        /// A contract list to look up the statement's contracts in.
        /// </summary>
        public Jaldevo.Tramper.ViewModel.Contract.ContractListVM ContractListClientService() => new Jaldevo.Tramper.ViewModel.Contract.ContractListVM();
    }
}
