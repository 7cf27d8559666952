/*
 * Emission section of the bunker simulator: emission rows plus the bunker types with their usage
 * flags, each in a collection made once and filled in place.
 */
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorEmissionViewSection : ObservableData
    {
        public ObservableCollection<BunkerSimulatorEmissionViewItem> Items { get; } = new ObservableCollection<BunkerSimulatorEmissionViewItem>();

        public ObservableCollection<BunkerSimulatorEmissionBunkerItem> BunkerItems { get; } = new ObservableCollection<BunkerSimulatorEmissionBunkerItem>();
    }
}
