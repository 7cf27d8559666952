using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.TcOut;

public static class TcOutItemAccessor
{
    /// <summary>
    /// The port a port line of the time charter out bunker simulator is for.
    /// </summary>
    public static TimeCharterOutPortItem GetPort(TimeCharterOutBunkerSimulatorPortViewItem item) => item.Port;
}
