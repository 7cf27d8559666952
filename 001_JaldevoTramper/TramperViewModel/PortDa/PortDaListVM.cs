namespace Jaldevo.Tramper.ViewModel.PortDa
{
    /// <summary>
    /// The portal's list of port disbursement accounts.
    /// </summary>
    public class PortDaListVM : PortalListVM
    {
        public PortDaListVM()
        {
        }

        /// <summary>
        /// A list that offers selling or buying accounts to pick; null leaves that side out.
        /// </summary>
        public PortDaListVM(bool? selectSellingPds, bool? selectBuyingPds)
        {
            SelectSellingPds = selectSellingPds;
            SelectBuyingPds = selectBuyingPds;
        }

        public bool? SelectSellingPds { get; }
        public bool? SelectBuyingPds { get; }
    }
}
