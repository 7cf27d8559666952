/*
 * Gives cargo relet port totals their own type over PortTotal.
 */
namespace Jaldevo.Tramper.Types.CargoRelet;

public class CargoReletPortTotal : PortTotal
{
}
