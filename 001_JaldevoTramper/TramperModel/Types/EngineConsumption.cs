using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The speed consumption entries of one kind of engine, outside and inside emission control areas.
    /// </summary>
    public class EngineConsumption
    {
        public List<VesselSpeedConsumptionItem> Normal { get; } = new List<VesselSpeedConsumptionItem>();

        public List<VesselSpeedConsumptionItem> Eca { get; } = new List<VesselSpeedConsumptionItem>();

        /// <summary>
        /// These main engine entries and the auxiliary ones given, split into normal and ECA parts.
        /// </summary>
        public VesselConsumptionData ToVesselConsumptionData(EngineConsumption auxiliary)
        {
            var data = new VesselConsumptionData();
            data.NormalMain.AddRange(Normal);
            data.EcaMain.AddRange(Eca);
            if (auxiliary != null)
            {
                data.NormalSub.AddRange(auxiliary.Normal);
                data.EcaSub.AddRange(auxiliary.Eca);
            }
            return data;
        }

        /// <summary>
        /// The bunker summary of these main engine entries and the auxiliary ones given.
        /// </summary>
        public VesselConsumptionData GetBunkerSummaryData(EngineConsumption auxiliary) => ToVesselConsumptionData(auxiliary);
    }
}
