/*
 * Records the time charter consumption status flags for one bunker type.
 */
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.BunkerCalculators
{
    public class TimeCharterConsumptionBunkerStatus
    {
        public BunkerType BunkerType { get; set; }

        public TimeCharterConsumptionSectionStatusType StatusType { get; set; }
    }
}
