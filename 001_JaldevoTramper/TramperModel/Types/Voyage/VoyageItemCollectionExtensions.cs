using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Voyage
{
    public static class VoyageItemCollectionExtensions
    {
        /// <summary>
        /// The cargo with the cargo id; null when none has it.
        /// </summary>
        public static VoyageCargoItem GetItem(this IEnumerable<VoyageCargoItem> items, string cargoId) => items.FirstOrDefault(item => item.CargoId == cargoId);

        /// <summary>
        /// The port item with the sync id; null when none has it.
        /// </summary>
        public static VoyagePortItem GetItem(this IEnumerable<VoyagePortItem> items, string syncId) => items.FirstOrDefault(item => item.SyncId == syncId);
    }
}
