using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Makes the consumption tables a report prints from a vessel's speed entries.
    /// </summary>
    public static class VesselConsumptionConverter
    {
        /// <summary>
        /// The consumption tables of the entry at <paramref name="footprintCode" /> of <paramref name="speeds" />.
        /// </summary>
        public static VesselConsumptionData GetVesselConsumptionData(IEnumerable<VesselSpeedConsumptionItem> speeds, int footprintCode) =>
            speeds.GetConsumptionData(footprintCode);
    }
}
