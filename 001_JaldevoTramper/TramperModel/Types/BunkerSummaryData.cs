using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The bunker consumptions a sheet's bunker summary prints: main and sub engines, outside and
    /// inside emission control areas.
    /// </summary>
    public class BunkerSummaryData
    {
        public List<VesselBunkerConsumptionItem> NormalMain { get; } = new List<VesselBunkerConsumptionItem>();

        public List<VesselBunkerConsumptionItem> NormalSub { get; } = new List<VesselBunkerConsumptionItem>();

        public List<VesselBunkerConsumptionItem> EcaMain { get; } = new List<VesselBunkerConsumptionItem>();

        public List<VesselBunkerConsumptionItem> EcaSub { get; } = new List<VesselBunkerConsumptionItem>();
    }
}
