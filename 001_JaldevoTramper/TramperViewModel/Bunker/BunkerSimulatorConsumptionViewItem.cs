using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorConsumptionViewItem : ObservableData
    {
        public BunkerType? BunkerType { get; set; }

        public ConsumptionType ConsumptionType { get; set; }

        /// <summary>
        /// The fuel the row is for, as <see cref="BunkerType" />, which its rows are grouped by.
        /// </summary>
        public BunkerType? DriverType => BunkerType;
    }
}
