using System.Linq;
using Jaldevo.Tramper.Types;

public static class PortBunkerChecker
{
    /// <summary>
    /// Whether bunkers are taken at the port: a supplied quantity above zero.
    /// </summary>
    public static bool IsFilled(HirePortItem port) =>
        port.PortBunker.Items.Any(item => item.Supply.Items.Any(supply => supply.Quantity > 0));
}
