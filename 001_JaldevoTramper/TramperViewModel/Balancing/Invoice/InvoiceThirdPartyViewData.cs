using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// What the invoice's third-party control shows: the expense amount and its detail rows.
    /// </summary>
    public class InvoiceThirdPartyViewData
    {
        public bool IsReadOnly { get; set; }

        public double? ThirdPartyExpenseAmount { get; set; }

        public ObservableCollection<ThirdPartyDetailViewItem> ThirdPartyDetails { get; } = new ObservableCollection<ThirdPartyDetailViewItem>();
    }
}
