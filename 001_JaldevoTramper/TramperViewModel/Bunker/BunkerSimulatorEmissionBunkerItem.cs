/*
 * A bunker type in the emission view and whether it is used.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorEmissionBunkerItem : ObservableData
    {
        public BunkerType BunkerType { get; set; }

        public bool BunkerUsage { get; set; }
    }
}
