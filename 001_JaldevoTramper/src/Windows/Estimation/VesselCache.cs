/*
 * Keeps vessels together with an optional class id, one entry per vessel id.
 */
using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Keeps the vessels it is given, by vessel id.
    /// </summary>
    public class VesselCache
    {
        private readonly Dictionary<int, VesselCacheItem> items = new Dictionary<int, VesselCacheItem>();

        public void Add(VesselData vessel, int? vesselClassId = null)
        {
            // Adding the same id again replaces the entry, and a null vessel throws.
            items[vessel.Id] = new VesselCacheItem { Vessel = vessel, VesselClassId = vesselClassId };
        }

        /// <summary>
        /// An unknown id gives null rather than throwing.
        /// </summary>
        public VesselCacheItem GetVessel(int vesselId) => items.TryGetValue(vesselId, out var item) ? item : null;
    }
}
