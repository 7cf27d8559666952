/*
 * Port total of a voyage; it adds nothing to PortTotal.
 */
namespace Jaldevo.Tramper.Types.Voyage;

public class VoyagePortTotal : PortTotal
{
}
