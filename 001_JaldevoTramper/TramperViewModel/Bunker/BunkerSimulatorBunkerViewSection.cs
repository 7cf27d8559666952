using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// The bunkers a simulation shows: one row for each bunker type the sheet uses.
    /// </summary>
    public class BunkerSimulatorBunkerViewSection : ObservableData
    {
        public ObservableCollection<BunkerSimulatorBunkerViewItem> BunkerItems { get; } = new ObservableCollection<BunkerSimulatorBunkerViewItem>();
    }
}
