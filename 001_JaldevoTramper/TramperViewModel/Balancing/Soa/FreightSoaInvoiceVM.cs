using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// View model of an invoice of a freight statement: its output lines, the lines to highlight and its remark.
    /// </summary>
    public class FreightSoaInvoiceVM : ISoaInvoiceVM
    {
        public event Action HighlightSourceChanged;

        public ObservableCollection<FreightSoaOutput> InvoiceItems { get; } = new ObservableCollection<FreightSoaOutput>();

        /// <summary>
        /// The output lines of the invoice, by statement output type.
        /// </summary>
        public ObservableCollection<FreightSoaOutputItem> Items { get; } = new ObservableCollection<FreightSoaOutputItem>();

        public IReadOnlyList<object> HighlightSource { get; private set; } = new List<object>();

        public string Remark { get; set; }

        public void ShowRecentRemarkPopup()
        {
        }
    }
}
