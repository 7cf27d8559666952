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

        public RowHighlightAnchorType HighlightAnchor { get; private set; }

        public IReadOnlyList<object> HighlightSources { get; private set; } = new List<object>();

        /// <summary>
        /// Highlights the output lines that come from <paramref name="sources" />.
        /// </summary>
        public void Highlight(IReadOnlyList<object> sources, RowHighlightAnchorType anchor)
        {
            HighlightSources = sources;
            HighlightAnchor = anchor;
            HighlightSourceChanged?.Invoke();
        }
    }
}
