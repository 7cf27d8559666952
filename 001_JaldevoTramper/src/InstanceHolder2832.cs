using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

public static class InstanceHolder2832
{
    public static BunkerType? GetPriceType(BunkerSimulatorPriceViewItem item) => item.Type;

    public static BunkerType? bnvq(BunkerSimulatorPriceViewItem item) => GetPriceType(item);
}
