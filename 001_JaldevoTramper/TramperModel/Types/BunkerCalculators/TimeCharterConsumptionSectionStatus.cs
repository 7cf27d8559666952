/*
 * Holds a section's status flags and a per-bunker list, created empty, that cannot be replaced.
 */
using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.BunkerCalculators
{
    public class TimeCharterConsumptionSectionStatus
    {
        public TimeCharterConsumptionSectionStatusType StatusType { get; set; }

        public List<TimeCharterConsumptionBunkerStatus> BunkerStatuses { get; } = new List<TimeCharterConsumptionBunkerStatus>();
    }
}
