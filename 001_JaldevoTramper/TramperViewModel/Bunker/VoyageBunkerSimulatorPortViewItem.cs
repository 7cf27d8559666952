using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class VoyageBunkerSimulatorPortViewItem
    {
        public VoyagePortItem Port { get; set; }

        public BunkerType? BunkerType { get; set; }

        public double? CpOrderedQuantity { get; set; }

        public double? PortBorp { get; set; }

        public VoyagePortItem GetPortItem() => Port;

        public bool IsFirstItem { get; set; }

        public VoyagePortItem PortItem => Port;

        public PortSupplyItem ArrivalSupply { get; set; }

        public PortSupplyItem DepartureSupply { get; set; }

        public VoyagePortItem VoyagePort => Port;
    }
}
