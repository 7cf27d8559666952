using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

public static class InstanceHolder2812
{
    public static BunkerType? GetBunkerType(BunkerSimulatorEmissionViewItem item) => item.BunkerType;

    public static BunkerType? bnvm(BunkerSimulatorEmissionViewItem item) => GetBunkerType(item);
}
