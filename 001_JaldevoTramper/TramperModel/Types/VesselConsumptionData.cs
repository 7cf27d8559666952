using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A vessel's bunker consumptions by engine, outside and inside emission control areas.
    /// </summary>
    public class VesselConsumptionData
    {
        public List<VesselBunkerConsumptionItem> NormalMainEngine { get; } = new List<VesselBunkerConsumptionItem>();

        public List<VesselBunkerConsumptionItem> NormalAuxiliaryEngine { get; } = new List<VesselBunkerConsumptionItem>();

        public List<VesselBunkerConsumptionItem> EcaMainEngine { get; } = new List<VesselBunkerConsumptionItem>();

        public List<VesselBunkerConsumptionItem> EcaAuxiliaryEngine { get; } = new List<VesselBunkerConsumptionItem>();
    }
}
