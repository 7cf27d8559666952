using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The speed consumption entries a sheet prints, for the main and sub engines outside and
    /// inside emission control areas.
    /// </summary>
    public class VesselConsumptionData
    {
        public List<VesselSpeedConsumptionItem> NormalMain { get; } = new List<VesselSpeedConsumptionItem>();

        public List<VesselSpeedConsumptionItem> EcaMain { get; } = new List<VesselSpeedConsumptionItem>();

        public List<VesselSpeedConsumptionItem> NormalSub { get; } = new List<VesselSpeedConsumptionItem>();

        public List<VesselSpeedConsumptionItem> EcaSub { get; } = new List<VesselSpeedConsumptionItem>();
    }
}
