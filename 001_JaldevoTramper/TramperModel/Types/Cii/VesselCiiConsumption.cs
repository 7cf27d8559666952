/*
 * Keeps consumption items in a list, looked up and replaced by BunkerType.
 */
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Cii
{
    public class VesselCiiConsumption
    {
        public List<VesselCiiConsumptionItem> Items { get; } = new List<VesselCiiConsumptionItem>();

        public VesselCiiConsumptionItem GetConsumption(BunkerType bunkerType) => Items.FirstOrDefault(i => i.BunkerType == bunkerType);

        public void SetConsumption(BunkerType bunkerType, VesselCiiConsumptionItem item)
        {
            // All items of the type are removed first; null only removes, and a replacement moves
            // to the list's end.
            Items.RemoveAll(i => i.BunkerType == bunkerType);
            if (item != null)
            {
                item.BunkerType = bunkerType;
                Items.Add(item);
            }
        }
    }
}
