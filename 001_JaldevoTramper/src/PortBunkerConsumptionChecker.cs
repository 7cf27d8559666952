using System.Linq;
using Jaldevo.Tramper.Types;

public static class PortBunkerConsumptionChecker
{
    /// <summary>
    /// Whether any bunker is consumed at the port.
    /// </summary>
    public static bool HasConsumption(HirePortItem port) =>
        port.PortBunker.Items.Any(item => item.Consumption.Total > 0);
}
