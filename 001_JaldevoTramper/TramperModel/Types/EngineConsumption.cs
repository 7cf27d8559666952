using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The bunker consumptions of one kind of engine, outside and inside emission control areas.
    /// </summary>
    public class EngineConsumption
    {
        public List<VesselBunkerConsumptionItem> Normal { get; } = new List<VesselBunkerConsumptionItem>();

        public List<VesselBunkerConsumptionItem> Eca { get; } = new List<VesselBunkerConsumptionItem>();

        /// <summary>
        /// These main engine consumptions and the auxiliary ones given, split into normal and ECA parts.
        /// </summary>
        public VesselConsumptionData ToVesselConsumptionData(EngineConsumption auxiliary)
        {
            var data = new VesselConsumptionData();
            data.NormalMainEngine.AddRange(Normal);
            data.EcaMainEngine.AddRange(Eca);
            if (auxiliary != null)
            {
                data.NormalAuxiliaryEngine.AddRange(auxiliary.Normal);
                data.EcaAuxiliaryEngine.AddRange(auxiliary.Eca);
            }
            return data;
        }

        /// <summary>
        /// These main engine consumptions and the auxiliary ones given, as the bunker summary prints them.
        /// </summary>
        public BunkerSummaryData GetBunkerSummaryData(EngineConsumption auxiliary)
        {
            var data = new BunkerSummaryData();
            data.NormalMain.AddRange(Normal);
            data.EcaMain.AddRange(Eca);
            if (auxiliary != null)
            {
                data.NormalSub.AddRange(auxiliary.Normal);
                data.EcaSub.AddRange(auxiliary.Eca);
            }
            return data;
        }
    }
}
