/*
 * Pairs a voyage cargo item with the voyage port item where it is loaded or discharged.
 */
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Types
{
    public class LoadingDischargingCargoItem
    {
        public VoyageCargoItem CargoItem { get; set; }
        public VoyagePortItem PortItem { get; set; }
        /// <summary>
        /// Reading or writing this reads or writes PortItem itself.
        /// </summary>
        public VoyagePortItem OppositePortItem { get => PortItem; set => PortItem = value; }
    }
}
