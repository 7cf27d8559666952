using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorEmissionViewItem : ObservableData
    {
        public BunkerType? BunkerType { get; set; }

        public BunkerSimulatorEmissionViewType ViewType { get; set; }

        /// <summary>
        /// The emission the row shows.
        /// </summary>
        public BunkerEmissionItem Item { get; set; }
    }
}
