namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A vessel as the vessel editors offer it.
    /// </summary>
    public class VesselItem
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public override string ToString() => Name;

        public int? OriginVesselId { get; set; }

        public VesselRightType RightType { get; set; }

        public string VesselName { get; set; }

        public double Dwt { get; set; }

        public double Draft { get; set; }

        public UnitType DraftType { get; set; }

        public string Flag { get; set; }

        public double Grt { get; set; }

        public int Built { get; set; }

        public bool IsExistVesselPerformance { get; set; }

        public int CreatorId { get; set; }

        public string CreatorName { get; set; }

        public string Owner { get; set; }

        public int VesselId => Id;

        public int? vesselno => Id;

        /// <summary>
        /// The user who made the vessel, for a vessel shared from another user's database.
        /// </summary>
        public string Creator { get; set; }

        public int GetVesselId() => Id;

        public string GetName() => Name;

        /// <summary>
        /// The row of a vessel that the store keeps under the id, as the vessel list and the vessel
        /// editor's popup show it.
        /// </summary>
        public static VesselItem FromStored(int id, VesselData vessel) => new VesselItem
        {
            Id = id,
            Name = vessel.Name,
            VesselName = vessel.Name,
            Dwt = vessel.Dwt,
            Grt = vessel.Grt,
            Owner = vessel.VesselOwner?.Company?.Name,
            RightType = VesselRightType.Owner,
        };

        public VesselData ToVesselData() => new VesselData { VesselId = Id, Name = Name, Dwt = Dwt, Grt = Grt };

        public Vessel.VesselInfo Info => new Vessel.VesselInfo { Name = Name };

        /// <summary>
        /// The vessel's id and code, under the names the invoice controls read.
        /// </summary>
        public int? data_id => Id;

        public string vesselCode => Name;
    

        public int? GetId() => Id;
    }
}
