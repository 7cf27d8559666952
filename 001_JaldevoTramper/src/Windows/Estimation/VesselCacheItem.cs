/*
 * Pairs a vessel with its optional class id; Name is null when there is no vessel.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public class VesselCacheItem
    {
        public VesselData Vessel { get; set; }

        public int? VesselClassId { get; set; }

        public string Name => Vessel?.Name;
    }
}
