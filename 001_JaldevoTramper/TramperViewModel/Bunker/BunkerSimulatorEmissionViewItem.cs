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

        /// <summary>
        /// The fuel the row's figures are driven by, as <see cref="BunkerType" />; null on the
        /// rows that total the fuels.
        /// </summary>
        public BunkerType? DriverType => BunkerType;

        /// <summary>
        /// The kind of row, as <see cref="ViewType" />.
        /// </summary>
        public BunkerSimulatorEmissionViewType ConsumptionType => ViewType;

        /// <summary>
        /// The bunker burnt, its carbon factor and the CO2 emitted (consumption times factor).
        /// </summary>
        private double? consumption;

        public double? Consumption { get => consumption; set => SetField(ref consumption, value); }

        private double? factor;

        public double? Factor { get => factor; set => SetField(ref factor, value); }

        private double? emission;

        public double? Emission { get => emission; set => SetField(ref emission, value); }

    }
}
