/*
 * Comparison section of the bunker simulator; its row collection is made once and only its
 * contents change.
 */
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorComparisonViewSection : ObservableData
    {
        public ObservableCollection<BunkerSimulatorComparisonViewItem> Items { get; } = new ObservableCollection<BunkerSimulatorComparisonViewItem>();
    }
}
