using System;
using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The particulars of a vessel.
    /// </summary>
    public class VesselData : ICloneable
    {
        [Newtonsoft.Json.JsonProperty]
        private readonly Dictionary<SpeedType, VesselDataBunkerConsumption> consumptions = new Dictionary<SpeedType, VesselDataBunkerConsumption>();

        public string GearDesc { get; set; }

        /// <summary>
        /// The bunker consumption of the vessel at the given speed type; a new, empty one the first time it is asked for.
        /// </summary>
        public VesselDataBunkerConsumption GetConsumption(SpeedType speedType)
        {
            if (!consumptions.TryGetValue(speedType, out var consumption))
            {
                consumption = new VesselDataBunkerConsumption();
                consumptions[speedType] = consumption;
            }
            return consumption;
        }

        /// <summary>
        /// The speed types the vessel holds consumptions for.
        /// </summary>
        public IEnumerable<SpeedType> GetConsumptionSpeedTypes() => consumptions.Keys;

        /// <summary>
        /// The vessel's speeds, one item a speed type.
        /// </summary>
        public VesselSpeedCollection VesselSpeeds { get; } = new VesselSpeedCollection();

        public int Id { get; set; }

        public CiiVesselType? CiiVesselType { get; set; }

        public double Dwt { get; set; }

        public double Grt { get; set; }

        /// <summary>
        /// A copy of the vessel that shares nothing with it (its speeds and consumptions included), as the sheets are copied.
        /// </summary>
        public VesselData Clone() => SheetContractResolver.Copy(this);

        object ICloneable.Clone() => Clone();

        /// <summary>
        /// The region whose bunker prices the vessel buys at.
        /// </summary>
        public string PriceRegion { get; set; }

        public bool HasScrubber { get; set; }

        public string Name { get; set; }

        public int? VesselId { get; set; }

        public double? DeadWeightTon { get; set; }

        /// <summary>
        /// The sheets that the vessel is used in.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<ISheet> SpreadSheet { get; set; } = new List<ISheet>();

        public VesselWorkStatus WorkStatus { get; set; }

        public VesselRightType VesselRightType { get; set; }

        public DateTime VesselExpirationDate { get; set; }

        public string ImoNo { get; set; }

        public string OperationRemarks { get; set; }

        /// <summary>
        /// The vessel this one was copied from.
        /// </summary>
        public int OriginVesselId { get; set; }

        public string GetVesselName()
        {
            return Name;
        }

        public string VesselCode { get; set; }

        /// <summary>
        /// Non-zero when the vessel is marked deleted.
        /// </summary>
        public int Deleted { get; set; }

        public VesselData Copy() => Clone();

        public VesselDimension Dimension { get; set; } = new VesselDimension();

        public double Deadweight => Dwt;

        public double Nrt { get; set; }

        /// <summary>
        /// A new vessel with only its name.
        /// </summary>
        public static VesselData Create(string name) => new VesselData { Name = name };

        public static VesselData FromName(string name) => Create(name);

        /// <summary>
        /// The vessel's number in the vessel list; 0 or null for a vessel not saved there.
        /// </summary>
        public int? Key { get; set; }

        /// <summary>
        /// A copy of the vessel.
        /// </summary>
        public VesselData ToVessel() => Clone();

        /// <summary>
        /// A new vessel that has only this vessel's name.
        /// </summary>
        public VesselData NewVessel() => new VesselData { Name = Name };

        /// <summary>
        /// The vessel's number, and the number of its entry in the vessel manager; null when it has none.
        /// </summary>
        public int? VesselNo { get; set; }

        public int? VesselManagerNo { get; set; }

        /// <summary>
        /// The owner of the vessel, with its agent.
        /// </summary>
        public VesselParty VesselOwner { get; set; } = new VesselParty();

        /// <summary>
        /// The charterer of the vessel, with its agent.
        /// </summary>
        public VesselParty VesselCharterer { get; set; } = new VesselParty();

        /// <summary>
        /// The vessel's gears as one text, as <see cref="GearDesc" />.
        /// </summary>
        public string VesselGearDesc => GearDesc;

        /// <summary>
        /// The vessel's name as the documents show it.
        /// </summary>
        public string VesselNmSyntacticID => Name;

        public VesselData()
        {
        }

        /// <summary>
        /// The vessel of the item, with its laycan.
        /// </summary>
        public VesselData(VesselItem vesselItem, LaycanItem laycanItem)
        {
            Id = vesselItem.Id;
            VesselId = vesselItem.Id;
            Name = vesselItem.Name;
            Dwt = vesselItem.Dwt;
            Grt = vesselItem.Grt;
            Laycan = laycanItem;
        }

        public LaycanItem Laycan { get; set; }

        /// <summary>
        /// Takes the particulars of the sheet's vessel into this vessel.
        /// </summary>
        public VesselData NewVesselFromCargoReletSheet(CargoRelet.CargoReletSheet sheet)
        {
            var vessel = sheet?.Vessel;
            if (vessel == null)
                return this;
            Name = vessel.Name;
            VesselId = vessel.VesselId;
            Dwt = vessel.Dwt;
            Grt = vessel.Grt;
            Nrt = vessel.Nrt;
            return this;
        }

        /// <summary>
        /// The vessel's type, as text.
        /// </summary>
        public string VE_VESSEL_TYPE { get; set; }


        /// <summary>
        /// The id of the vessel the data is linked to.
        /// </summary>
        public int? LinkVesselId => VesselId;

        /// <summary>
        /// The vessel as a sheet names it.
        /// </summary>
        public static implicit operator Vessel.VesselInfo(VesselData vessel) =>
            vessel == null ? null : new Vessel.VesselInfo { Name = vessel.Name, VesselId = vessel.VesselId };

        /// <summary>
        /// The vessel's bunker consumption in all.
        /// </summary>
        public Bunker.BunkerConsumption Consumption { get; set; }
    }
}
