using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// The hire statement that a <see cref="HireSoaVM" /> shows: its invoices.
    /// </summary>
    public class HireSoaModel
    {
        public List<HireSoaViewItem> Items { get; } = new List<HireSoaViewItem>();
    }
}
