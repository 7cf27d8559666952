/*
 * Port total of a time charter out; it adds nothing to PortTotal.
 */
namespace Jaldevo.Tramper.Types.TimeCharter;

public class TimeCharterOutPortTotal : PortTotal
{
}
