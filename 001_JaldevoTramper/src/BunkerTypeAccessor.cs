using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

public static class BunkerTypeAccessor
{
    public static BunkerType? bqxt(VoyageBunkerSimulatorPortViewItem item) => item.BunkerType;
}
