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

        public List<VesselSpeedConsumptionItem> VesselConsumptionValueData => NormalMain;

        public List<VesselSpeedConsumptionItem> VesselConsumptionValueDataEca => EcaMain;

        public List<VesselSpeedConsumptionItem> VesselConsumptionSubConsumption => NormalSub;

        public List<VesselSpeedConsumptionItem> VesselConsumptionSubConsumptionEca => EcaSub;

        /// <summary>
        /// The same entries by engine: the main engine's and the auxiliary (sub) engines'.
        /// </summary>
        public List<VesselSpeedConsumptionItem> NormalMainEngine => NormalMain;

        public List<VesselSpeedConsumptionItem> NormalAuxiliaryEngine => NormalSub;

        public List<VesselSpeedConsumptionItem> EcaMainEngine => EcaMain;

        public List<VesselSpeedConsumptionItem> EcaAuxiliaryEngine => EcaSub;
    }
}
