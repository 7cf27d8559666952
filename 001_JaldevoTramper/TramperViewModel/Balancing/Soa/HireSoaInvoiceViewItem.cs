using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// A line of a hire statement invoice, as its output shows it.
    /// </summary>
    public class HireSoaInvoiceViewItem : ObservableData
    {
        public HireSoaInvoiceViewType InvoiceViewType { get; set; }

        public string Description { get; set; }

        public double? Debit { get; set; }

        public double? Credit { get; set; }
    }
}
