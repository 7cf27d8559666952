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

        public VesselConsumptionData()
        {
        }

        /// <summary>
        /// The speed consumption entries of the sheet's vessel for <paramref name="fuelTypes" />; the ECA ones only
        /// where the sheet applies the ECA.
        /// </summary>
        public VesselConsumptionData(TimeCharter.TimeCharterSheet sheet, IEnumerable<Jaldevo.Types.BunkerType> fuelTypes)
        {
            FuelTypes.AddRange(fuelTypes ?? new List<Jaldevo.Types.BunkerType>());
            var items = sheet?.VesselSection?.Consumptions ?? new List<VesselSpeedConsumptionItem>();
            NormalMain.AddRange(items);
            NormalSub.AddRange(items);
            if (sheet?.IsEcaApplied == true)
            {
                EcaMain.AddRange(items);
                EcaSub.AddRange(items);
            }
        }

        /// <summary>
        /// The fuels the consumptions are printed for.
        /// </summary>
        public List<Jaldevo.Types.BunkerType> FuelTypes { get; } = new List<Jaldevo.Types.BunkerType>();

        public List<VesselSpeedConsumptionItem> GetMainNormalConsumption() => NormalMain;

        public List<VesselSpeedConsumptionItem> GetMainEcaConsumption() => EcaMain;

        public List<VesselSpeedConsumptionItem> GetSubNormalConsumption() => NormalSub;

        public List<VesselSpeedConsumptionItem> GetSubEcaConsumption() => EcaSub;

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
