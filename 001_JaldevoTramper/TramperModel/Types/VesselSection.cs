using System.Collections.Generic;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The vessel of a sheet: its speed type and consumptions.
    /// </summary>
    public class VesselSection : VesselData
    {
        public SpeedType SpeedType { get; set; }

        public VesselConsumption VesselConsumption { get; set; } = new VesselConsumption();

        public SpeedType BestSpeedType { get; set; }

        /// <summary>
        /// The speed consumption entries of the section; <see cref="SelectedIndex" /> points at the one in use.
        /// </summary>
        public List<VesselSpeedConsumptionItem> Consumptions { get; } = new List<VesselSpeedConsumptionItem>();

        public IList<VesselSpeedConsumptionItem> SpeedItems => Consumptions;

        public int SelectedIndex { get; set; }

        public string SectionKey { get; set; }

        public int SectionId { get; set; }

        public VesselSpec Origin { get; set; } = new VesselSpec();

        /// <summary>
        /// The vessel's particulars as they were loaded, before any edit in the section.
        /// </summary>
        public VesselSpec GetOrigin() => Origin;

        /// <summary>
        /// The particulars of the section's vessel.
        /// </summary>
        public VesselSpec Spec => Origin;

        public Bunker.VesselBunkerList BunkerList { get; } = new Bunker.VesselBunkerList();

        /// <summary>
        /// The speed consumption table and the entry of it the sheet uses.
        /// </summary>
        public List<VesselSpeedConsumptionItem> ConsumptionTable => Consumptions;

        public int ConsumptionMode => SelectedIndex;

        public int ConsumptionId => SelectedIndex;

        /// <summary>
        /// The consumption tables of the selected speed entry; the section keeps one set of
        /// entries, so the time the data was taken at does not change them.
        /// </summary>
        public VesselConsumptionData GetConsumption(System.DateTime? dataTime) => Consumptions.GetConsumptionData(SelectedIndex);

        /// <summary>
        /// The date from which the vessel's EEOI is figured, or null.
        /// </summary>
        public System.DateTime? EeoiBaseDate { get; set; }

        /// <summary>
        /// Takes the vessel into the section: its particulars, its speeds and, for each speed type,
        /// the consumption rows of its main and sub engines in the normal area (its ECA rows are
        /// not taken, as no result reads a time in ECA). A vessel that holds no consumptions of its
        /// own (a section handed back by the vessel dialog) gives its consumption table instead.
        /// Each speed type taken gets its speed entry.
        /// </summary>
        public void SetVessel(VesselData vessel)
        {
            if (vessel == null || ReferenceEquals(vessel, this))
                return;
            var speeds = vessel.VesselSpeeds.Select(speed => speed.Copy()).ToList();
            var storedTypes = vessel.GetConsumptionSpeedTypes().Where(type => HasBunkerType(vessel.GetConsumption(type))).ToList();
            var tables = storedTypes.ToDictionary(type => type, type => ToRows(vessel.GetConsumption(type)));
            if (storedTypes.Count == 0 && vessel is VesselSection section)
                tables = section.VesselConsumption.BunkerConsumptions.ToDictionary(pair => pair.Key, pair => pair.Value.Select(item => item.Copy()).ToList());

            Id = vessel.Id;
            VesselId = vessel.VesselId;
            Name = vessel.Name;
            VesselCode = vessel.VesselCode;
            ImoNo = vessel.ImoNo;
            Dwt = vessel.Dwt;
            Grt = vessel.Grt;
            Nrt = vessel.Nrt;
            CiiVesselType = vessel.CiiVesselType;
            HasScrubber = vessel.HasScrubber;
            PriceRegion = vessel.PriceRegion;
            Origin = new VesselSpec { Mv = vessel.Name, Dwt = vessel.Dwt, CiiType = vessel.CiiVesselType };
            VesselSpeeds.Clear();
            VesselSpeeds.AddRange(speeds);
            VesselConsumption.BunkerConsumptions.Clear();
            foreach (var pair in tables)
                VesselConsumption.BunkerConsumptions[pair.Key] = pair.Value;
            foreach (var speedType in speeds.Select(speed => speed.SpeedType).Concat(tables.Keys))
                AddSpeedEntry(speedType);
        }

        /// <summary>
        /// The consumption rows of the main engine (or of the sub engines) at the speed type, as the
        /// section's grids show and edit them: a row is added to the table when there is none, and
        /// the speed type gets its speed entry.
        /// </summary>
        public List<VesselBunkerConsumptionItem> GetConsumptionRows(SpeedType speedType, bool sub)
        {
            AddSpeedEntry(speedType);
            var table = VesselConsumption.GetBunkerConsumptions(speedType);
            if (!table.Any(item => item.IsSub == sub))
                table.Add(new VesselBunkerConsumptionItem { IsSub = sub });
            return table.Where(item => item.IsSub == sub).ToList();
        }

        /// <summary>
        /// The bunker types the vessel's consumption table burns at the speed type.
        /// </summary>
        public IEnumerable<BunkerType> GetConsumedBunkerTypes(SpeedType speedType) =>
            VesselConsumption.GetBunkerConsumptions(speedType).Where(item => item.BunkerType != null).Select(item => item.BunkerType.Value).Distinct();

        /// <summary>
        /// Adds the speed entries up to the one of the speed type (entry n stands for speed type n).
        /// </summary>
        private void AddSpeedEntry(SpeedType speedType)
        {
            while (Consumptions.Count <= (int)speedType)
                Consumptions.Add(new VesselSpeedConsumptionItem { Name = ((SpeedType)Consumptions.Count).ToString() });
        }

        private static bool HasBunkerType(VesselDataBunkerConsumption consumption) =>
            consumption.VesselMainConsumption1.BunkerType != null || consumption.VesselSubConsumption1.BunkerType != null;

        private static List<VesselBunkerConsumptionItem> ToRows(VesselDataBunkerConsumption consumption)
        {
            var main = consumption.VesselMainConsumption1;
            var sub = consumption.VesselSubConsumption1;
            return new List<VesselBunkerConsumptionItem>
            {
                new VesselBunkerConsumptionItem { BunkerType = main.BunkerType, Ballast = main.Ballast, Laden = main.Laden, Idle = main.Idle, Work = main.Work },
                new VesselBunkerConsumptionItem { IsSub = true, BunkerType = sub.BunkerType, Sea = sub.Sea, Idle = sub.Idle, Work = sub.Work },
            };
        }
    }
}
