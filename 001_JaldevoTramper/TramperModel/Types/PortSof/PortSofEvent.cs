using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.PortSof
{
    /// <summary>
    /// An event of a port's statement of facts.
    /// </summary>
    public class PortSofEvent
    {
        public ObservableCollection<PortSofEventBunkerListItem> BunkerItems { get; set; } = new ObservableCollection<PortSofEventBunkerListItem>();
    }
}
