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
    }
}
