/*
 * Observable row of the bunker simulator's comparison view, carrying a view type and a comparison
 * type.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorComparisonViewItem : ObservableData
    {
        public ComparisonViewType ViewType { get; set; }

        public BunkerSimulatorComparisonViewType Type { get; set; }
    }
}
