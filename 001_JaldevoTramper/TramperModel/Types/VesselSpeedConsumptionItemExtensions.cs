using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types
{
    public static class VesselSpeedConsumptionItemExtensions
    {
        /// <summary>
        /// The consumption tables of the entry at <paramref name="index" />: the entry holds no
        /// separate figures per engine or area, so each table gets it; none for no such entry.
        /// </summary>
        public static VesselConsumptionData GetConsumptionData(this IEnumerable<VesselSpeedConsumptionItem> items, int index)
        {
            var data = new VesselConsumptionData();
            var item = items?.ElementAtOrDefault(index);
            if (item == null)
            {
                return data;
            }

            data.NormalMain.Add(item);
            data.EcaMain.Add(item);
            data.NormalSub.Add(item);
            data.EcaSub.Add(item);
            return data;
        }
    }
}
