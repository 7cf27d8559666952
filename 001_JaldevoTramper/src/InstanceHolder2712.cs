using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Types;

public static class InstanceHolder2712
{
    public static BunkerType? GetBunkerType(TimeCharterOutBunkerSimulatorPortViewItem item) => item.BunkerType;
}
