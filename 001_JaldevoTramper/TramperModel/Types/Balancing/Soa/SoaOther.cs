using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The other items of a statement of account.
    /// </summary>
    public class SoaOther
    {
        public ObservableCollection<SoaOtherItem> Items { get; } = new ObservableCollection<SoaOtherItem>();
    }
}
