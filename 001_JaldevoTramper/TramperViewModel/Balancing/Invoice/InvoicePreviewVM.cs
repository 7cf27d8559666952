using System.ComponentModel;
using Jaldevo.Tramper.Types.Balancing.Invoice;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// The preview of one invoice of the portal's list: the invoice it shows, cleared when none is chosen.
    /// </summary>
    public class InvoicePreviewVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public InvoiceItem Item { get; private set; }

        public void LoadData(InvoiceItem invoice) => SetItem(invoice);

        public void UnloadData() => SetItem(null);

        private void SetItem(InvoiceItem invoice)
        {
            Item = invoice;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Item)));
        }
    }
}
