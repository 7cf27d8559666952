using System.Collections.Generic;
using System.Linq;
using Jaldevo.Lib;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Types;

public static class InstanceHolder2062
{
    /// <summary>
    /// The bunker types the simulation shows.
    /// </summary>
    public static IEnumerable<BunkerType> GetSupportedBunkerTypes(BunkerSimulatorData data)
    {
        return EnumLib.GetValues<BunkerType>().Where(data.IsVisibleBunkerType);
    }
}
