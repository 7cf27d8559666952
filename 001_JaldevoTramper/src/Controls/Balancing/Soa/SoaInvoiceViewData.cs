/*
 * Holds the invoice collection that the list control displays, and hands each assignment to the
 * inherited SetField.
 */
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public class SoaInvoiceViewData : ObservableData
    {
        public System.Collections.ObjectModel.ObservableCollection<ISoaInvoiceVM> SoaInvoiceVMs
        {
            get => soaInvoiceVMs;
            // A null assignment is replaced by a new empty collection, so the getter never returns
            // null.
            set => SetField(ref soaInvoiceVMs, value ?? new System.Collections.ObjectModel.ObservableCollection<ISoaInvoiceVM>());
        }

        private System.Collections.ObjectModel.ObservableCollection<ISoaInvoiceVM> soaInvoiceVMs = new System.Collections.ObjectModel.ObservableCollection<ISoaInvoiceVM>();
    }
}
