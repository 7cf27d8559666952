/*
 * A single bunker consumption total: a non-nullable double that is zero by default.
 */
namespace Jaldevo.Tramper.Types.TimeCharter
{
    public class TimeCharterOutPortSectionTotalBunkerItem
    {
        public double BunkerConsumption { get; set; }
    }
}
