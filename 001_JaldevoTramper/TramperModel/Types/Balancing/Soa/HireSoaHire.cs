using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The hire lines of a hire statement invoice.
    /// </summary>
    public class HireSoaHire
    {
        public ObservableCollection<HireSoaHireItem> Items { get; } = new ObservableCollection<HireSoaHireItem>();
    }
}
