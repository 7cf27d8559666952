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

        public IEnumerable<VesselBunkerConsumptionItem> GetBunkerConsumptions(SpeedType speedType) =>
            BunkerConsumptions.TryGetValue(speedType, out var items) ? items : new List<VesselBunkerConsumptionItem>();

        /// <summary>
        /// The consumptions of <paramref name="vessel" />, or none for no vessel.
        /// </summary>
        public static VesselConsumption From(VesselSection vessel) => vessel?.VesselConsumption ?? new VesselConsumption();

        public IEnumerable<VesselBunkerConsumptionItem> Where(SpeedType speedType) => GetBunkerConsumptions(speedType);
    }
}
