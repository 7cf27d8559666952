/*
 * Voyage port section of the bunker simulator: its port rows and its bunker entries, in two
 * collections made once and filled in place.
 */
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class VoyageBunkerSimulatorPortViewSection : ObservableData
    {
        public ObservableCollection<VoyageBunkerSimulatorPortViewItem> Items { get; } = new ObservableCollection<VoyageBunkerSimulatorPortViewItem>();

        public ObservableCollection<BunkerSimulatorBunkerViewItem> BunkerItems { get; } = new ObservableCollection<BunkerSimulatorBunkerViewItem>();
    }
}
