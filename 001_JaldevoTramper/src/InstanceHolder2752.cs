using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

public static class InstanceHolder2752
{
    /// <summary>
    /// Whether the simulation shows the rows of the bunker type.
    /// </summary>
    public static bool bnva(BunkerSimulatorData data, BunkerType type) => data.IsVisibleBunkerType(type);

    /// <summary>
    /// The fuel a consumption line is for.
    /// </summary>
    public static BunkerType GetBunkerType(BunkerSimulatorConsumptionViewItem item) => item.BunkerType.GetValueOrDefault();
}
