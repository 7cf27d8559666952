using Jaldevo.Tramper.ViewModel.Bunker;

public static class InstanceHolder2832
{
    /// <summary>
    /// The kind of price a price line shows, which its rows are grouped by.
    /// </summary>
    public static BunkerSimulatorPriceViewType GetPriceType(BunkerSimulatorPriceViewItem item) => item.ViewType;

    public static BunkerSimulatorPriceViewType bnvq(BunkerSimulatorPriceViewItem item) => GetPriceType(item);
}
