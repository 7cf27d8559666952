using System.Collections.Generic;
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

        public VesselSpeedCollection VesselSpeeds { get; } = new VesselSpeedCollection();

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
    }
}
