/*
 * Consumption section of the bunker simulator: its rows and its bunkers, in two collections made
 * once so bindings keep them while their contents change.
 */
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorConsumptionViewSection : ObservableData
    {
        public ObservableCollection<BunkerSimulatorConsumptionViewItem> Items { get; } = new ObservableCollection<BunkerSimulatorConsumptionViewItem>();

        public ObservableCollection<BunkerSimulatorBunkerViewItem> Bunkers { get; } = new ObservableCollection<BunkerSimulatorBunkerViewItem>();
    }
}
