using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

public static class InstanceHolder2852
{
    /// <summary>
    /// The fuel a consumption line is for, which its rows are grouped by.
    /// </summary>
    public static BunkerType? bnvu(BunkerSimulatorConsumptionViewItem item) => item.BunkerType;
}
