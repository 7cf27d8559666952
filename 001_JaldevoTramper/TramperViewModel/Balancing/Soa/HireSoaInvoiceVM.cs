using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// View model of an invoice of a hire statement: its output lines and the lines to highlight.
    /// </summary>
    public class HireSoaInvoiceVM : ISoaInvoiceVM
    {
        public event Action HighlightSourceChanged;

        public ObservableCollection<HireSoaOutputItem> OutputItems { get; } = new ObservableCollection<HireSoaOutputItem>();

        /// <summary>
        /// The lines of the invoice.
        /// </summary>
        public ObservableCollection<HireSoaInvoiceViewItem> Items { get; } = new ObservableCollection<HireSoaInvoiceViewItem>();

        /// <summary>
        /// The kinds of line the invoice holds.
        /// </summary>
        public List<HireSoaInvoiceViewType> InvoiceList { get; } = new List<HireSoaInvoiceViewType>();

        public string Remark { get; set; }

        public void RemarkRecent()
        {
        }

        public RowHighlightAnchorType HighlightAnchor { get; private set; }

        public IReadOnlyList<object> HighlightSources { get; private set; } = new List<object>();

        public HireSoaInvoiceVM(HireSoaInvoice invoice)
        {
            Invoice = invoice;
        }

        public HireSoaInvoice Invoice { get; }

        public string InvoiceNumber => Invoice?.InvoiceId?.ToString();
    }
}
