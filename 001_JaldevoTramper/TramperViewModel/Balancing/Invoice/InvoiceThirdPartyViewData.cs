using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// The third-party lines of an invoice and their expense amount.
    /// </summary>
    public class InvoiceThirdPartyViewData
    {
        public bool IsReadOnly { get; set; }

        public double? ThirdPartyExpenseAmount { get; set; }

        public ObservableCollection<ThirdPartyDetailViewItem> ThirdPartyDetails { get; } = new ObservableCollection<ThirdPartyDetailViewItem>();
    }
}
