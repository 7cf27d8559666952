using Jaldevo.Tramper.Types.Balancing.Invoice;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// A detail line under a main line of an invoice's amounts.
    /// </summary>
    public class AmountDetailViewItem
    {
        public AmountDetailItemType ItemType { get; set; }

        public AmountViewItem MainItem { get; set; }

        public double? UnitPriceTo { get; set; }

        public AmountDetailItemType AmountDetailItemType { get => ItemType; set => ItemType = value; }

        public InvoiceMovement Movement { get; set; } = new InvoiceMovement();

        public AmountDetailItemType AmountType { get => ItemType; set => ItemType = value; }
    }
}
