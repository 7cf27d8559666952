using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorEmissionViewItem : ObservableData
    {
        public BunkerType? BunkerType { get; set; }

        public BunkerSimulatorEmissionViewType ViewType { get; set; }
    }
}
