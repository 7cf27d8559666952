/*
 * Voyage port row of the bunker simulator. GetPortItem, PortItem, VoyagePort and the BunkerPort
 * override all return the one Port, the override typed as a HirePortItem for the base class.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class VoyageBunkerSimulatorPortViewItem : BunkerSimulatorPortViewItem
    {
        public VoyagePortItem Port { get; set; }

        public double? CpOrderedQuantity { get; set; }

        public double? PortBorp { get; set; }

        public VoyagePortItem GetPortItem() => Port;

        public bool IsFirstItem { get; set; }

        public VoyagePortItem PortItem => Port;

        public VoyagePortItem VoyagePort => Port;

        public override HirePortItem BunkerPort => Port;
    }
}
