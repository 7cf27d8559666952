/*
 * Price section of the bunker simulator: its price rows and the bunkers they use, plus which
 * simulator type (Average, Fifo or Tc) and data level it shows. Both collections are made once and
 * filled in place.
 */
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorPriceViewSection : ObservableData
    {
        public ObservableCollection<BunkerSimulatorPriceViewItem> Items { get; } = new ObservableCollection<BunkerSimulatorPriceViewItem>();

        public BunkerSimulatorType BunkerSimulatorType { get; set; }

        public ObservableCollection<BunkerSimulatorBunkerViewItem> BunkerList { get; } = new ObservableCollection<BunkerSimulatorBunkerViewItem>();

        public BunkerSimulatorDataLevel DataLevel { get; set; }
    }
}
