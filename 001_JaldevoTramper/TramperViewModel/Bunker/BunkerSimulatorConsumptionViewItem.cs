using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorConsumptionViewItem : ObservableData
    {
        public BunkerType? BunkerType { get; set; }

        public ConsumptionType ConsumptionType { get; set; }
    }
}
