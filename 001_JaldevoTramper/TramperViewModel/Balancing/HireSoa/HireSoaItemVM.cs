using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// View model of an item of a hire statement: its lines, the lines to highlight and its remark.
    /// </summary>
    public class HireSoaItemVM
    {
        public event Action HighlightSourceChanged;

        public ObservableCollection<HireSoaItemViewItem> Items { get; } = new ObservableCollection<HireSoaItemViewItem>();

        public IReadOnlyList<object> HighlightSources { get; private set; } = new List<object>();

        public string Remark { get; set; }

        /// <summary>
        /// The hire statement the item belongs to.
        /// </summary>
        public Jaldevo.Tramper.Types.Balancing.Soa.HireSoa HireSoaObj { get; set; } = new Jaldevo.Tramper.Types.Balancing.Soa.HireSoa();
    }
}
