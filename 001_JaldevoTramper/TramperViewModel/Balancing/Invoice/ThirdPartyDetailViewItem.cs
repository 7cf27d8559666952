namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// A line of an invoice's third-party amounts.
    /// </summary>
    public class ThirdPartyDetailViewItem
    {
        public AmountDetailItemType ItemType { get; set; }
    }
}
