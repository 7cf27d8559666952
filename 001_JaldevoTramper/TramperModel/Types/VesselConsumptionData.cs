using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
<<<<<<< HEAD
    /// A vessel's bunker consumptions by engine, outside and inside emission control areas.
    /// </summary>
    public class VesselConsumptionData
    {
        public List<VesselBunkerConsumptionItem> NormalMainEngine { get; } = new List<VesselBunkerConsumptionItem>();

        public List<VesselBunkerConsumptionItem> NormalAuxiliaryEngine { get; } = new List<VesselBunkerConsumptionItem>();

        public List<VesselBunkerConsumptionItem> EcaMainEngine { get; } = new List<VesselBunkerConsumptionItem>();

        public List<VesselBunkerConsumptionItem> EcaAuxiliaryEngine { get; } = new List<VesselBunkerConsumptionItem>();
=======
    /// The speed consumption entries a sheet prints, for the main and sub engines outside and
    /// inside emission control areas.
    /// </summary>
    public class VesselConsumptionData
    {
        public List<VesselSpeedConsumptionItem> NormalMain { get; } = new List<VesselSpeedConsumptionItem>();

        public List<VesselSpeedConsumptionItem> EcaMain { get; } = new List<VesselSpeedConsumptionItem>();

        public List<VesselSpeedConsumptionItem> NormalSub { get; } = new List<VesselSpeedConsumptionItem>();

        public List<VesselSpeedConsumptionItem> EcaSub { get; } = new List<VesselSpeedConsumptionItem>();
>>>>>>> main
    }
}
