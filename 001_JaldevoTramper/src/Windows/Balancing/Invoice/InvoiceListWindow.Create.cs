using System;
using System.Windows.Threading;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Search;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    public partial class InvoiceListWindow
    {
        /// <summary>
        /// Raised when the user chose an invoice and the window closed.
        /// </summary>
        public event Action InvoiceSelected;

        public InvoiceItem SelectedInvoice => SelectedInvoiceItem;

        /// <summary>
        /// The list of the invoices <paramref name="searchOption" /> finds, shown as a dialog once the caller has
        /// attached its handlers.
        /// </summary>
        public static InvoiceListWindow Create(WindowPosition windowPosition, InvoiceSearchOption searchOption, bool isSelectMode, bool allowFolderTab)
        {
            var window = Load(windowPosition, searchOption, isSelectMode, allowFolderTab);
            window.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => window.Show(() => window.InvoiceSelected?.Invoke())));
            return window;
        }
    }
}
