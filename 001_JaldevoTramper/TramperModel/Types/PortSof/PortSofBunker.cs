using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.PortSof
{
    /// <summary>
    /// The fuel grades of a statement of facts.
    /// </summary>
    public class PortSofBunker
    {
        public ObservableCollection<PortSofBunkerItem> Items { get; } = new ObservableCollection<PortSofBunkerItem>();
    }
}
