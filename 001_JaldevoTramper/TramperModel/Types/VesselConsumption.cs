using System.Linq;
using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A vessel's bunker consumptions for each speed type.
    /// </summary>
    public class VesselConsumption
    {
        public Dictionary<SpeedType, List<VesselBunkerConsumptionItem>> BunkerConsumptions { get; } = new Dictionary<SpeedType, List<VesselBunkerConsumptionItem>>();

        /// <summary>
        /// The consumptions at the speed type; a new, empty list, kept in the table, the first time
        /// it is asked for.
        /// </summary>
        public List<VesselBunkerConsumptionItem> GetBunkerConsumptions(SpeedType speedType)
        {
            if (!BunkerConsumptions.TryGetValue(speedType, out var items))
                BunkerConsumptions[speedType] = items = new List<VesselBunkerConsumptionItem>();
            return items;
        }

        /// <summary>
        /// The consumptions of <paramref name="vessel" />, or none for no vessel.
        /// </summary>
        public static VesselConsumption From(VesselSection vessel) => vessel?.VesselConsumption ?? new VesselConsumption();

        public IEnumerable<VesselBunkerConsumptionItem> Where(SpeedType speedType) => GetBunkerConsumptions(speedType);

        /// <summary>
        /// The speed types of the table that hold consumptions for the speed type given.
        /// </summary>
        public IEnumerable<SpeedType> GetSpeedTypes(SpeedType speedType) =>
            BunkerConsumptions.Where(pair => pair.Key == speedType && pair.Value.Count > 0).Select(pair => pair.Key);
    }
}
