using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The outcome of a bunker simulation of a sheet, and whether it was applied to it.
    /// </summary>
    public class BunkerSimulatorData : ObservableData
    {
        private BunkerSimulatorStatus status;

        public BunkerSimulatorStatus Status { get => status; set => SetField(ref status, value); }

        private bool isApplied;

        /// <summary>
        /// Whether the simulation's prices and consumptions were applied to the sheet.
        /// </summary>
        public bool IsApplied { get => isApplied; set => SetField(ref isApplied, value); }

        public BunkerSimulatorSettings Settings { get; set; } = new BunkerSimulatorSettings();

        /// <summary>
        /// The bunker types whose rows the simulation hides.
        /// </summary>
        public System.Collections.Generic.HashSet<BunkerType> HiddenBunkerTypes { get; } = new System.Collections.Generic.HashSet<BunkerType>();

        public bool IsVisibleBunkerType(BunkerType type) => !HiddenBunkerTypes.Contains(type);
    }
}
