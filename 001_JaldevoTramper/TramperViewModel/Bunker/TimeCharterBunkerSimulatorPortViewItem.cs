using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class TimeCharterBunkerSimulatorPortViewItem
    {
        public TimeCharterPortItem Port { get; set; }

        public TimeCharterPortItem RedeliveryPort { get; set; }

        public bool IsFirstPort { get; set; }

        public BunkerType? BunkerType { get; set; }

        public double? TcOrderedQ { get; set; }

        public double? BorpHired { get; set; }

        public TimeCharterPortItem GetPortItem() => Port;

        public bool IsCalculated { get; set; }

        public bool IsRedelivery { get; set; }

        public TimeCharterPortItem PortItem => Port;

        public PortSupplyItem ArrivalSupply { get; set; }

        public PortSupplyItem DepartureSupply { get; set; }
    }
}
