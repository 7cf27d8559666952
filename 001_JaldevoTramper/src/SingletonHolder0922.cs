using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Bunker;

public static class SingletonHolder0922
{
    /// <summary>
    /// The voyage port a port line of the bunker simulator is for.
    /// </summary>
    public static VoyagePortItem bkiy(VoyageBunkerSimulatorPortViewItem item) => item.VoyagePort;
}
