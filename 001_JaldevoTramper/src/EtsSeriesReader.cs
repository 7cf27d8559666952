using Jaldevo.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;

public static class EtsSeriesReader
{
    /// <summary>
    /// Whether the port item is set as an EU port.
    /// </summary>
    public static bool IsEuPort(HirePortItem port) =>
        (port as VoyagePortItem)?.EuAllowanceOption == PortAllowanceOption.EU_PORT
        || (port as TimeCharterPortItem)?.EuEtsOption == PortAllowanceOption.EU_PORT;
}
