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
    }
}
