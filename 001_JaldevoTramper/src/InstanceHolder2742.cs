using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

public static class InstanceHolder2742
{
    /// <summary>
    /// The fuel a consumption line is for.
    /// </summary>
    public static BunkerType bnuy(BunkerSimulatorConsumptionViewItem item) => item.BunkerType.GetValueOrDefault();

    public static bool Contains(IEnumerable<BunkerType> types, BunkerType type) => types.Contains(type);
}
