using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

public static class InstanceHolder2732
{
    public static BunkerType? bnuw(BunkerSimulatorPriceViewItem item) => item.Type;

    public static BunkerType? GetBunkerType(BunkerSimulatorPriceViewItem item) => bnuw(item);
}
