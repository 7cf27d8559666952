using System.Linq;
using Jaldevo.Tramper.Types;

public static class PortBunkerPriceChecker
{
    /// <summary>
    /// Whether a unit price is set for any bunker supplied at the port.
    /// </summary>
    public static bool IsPriced(HirePortItem port) =>
        port.PortBunker.Items.Any(item => item.Supply.Items.Any(supply => supply.UnitPrice.HasValue));
}
