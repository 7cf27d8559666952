/*
 * Pairs one voyage cargo item with one voyage port item, so both can be handled as a single
 * object.
 */
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Converters
{
    public class LoadingDischargingCargoItem
    {
        public VoyageCargoItem CargoItem { get; set; }
        public VoyagePortItem PortItem { get; set; }

        public LoadingDischargingCargoItem(VoyageCargoItem cargoItem, VoyagePortItem portItem)
        {
            CargoItem = cargoItem;
            PortItem = portItem;
        }
    }
}
