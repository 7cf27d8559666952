using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    public class TimeCharterOutBunkerSimulatorPortViewItem
    {
        public TimeCharterOutPortItem Port { get; set; }

        public BunkerType? BunkerType { get; set; }

        public double? TcOrderedQ { get; set; }

        public double? PortBorp { get; set; }

        public TimeCharterOutPortItem GetPortItem() => Port;

        public TimeCharterOutBunkerSimulatorPortItemType ItemType { get; set; } = TimeCharterOutBunkerSimulatorPortItemType.Port;


        public TimeCharterOutPortItem PortItem => Port;

        /// <summary>
        /// The quantity of the row's bunker supplied on arrival.
        /// </summary>
        public TimeCharterOutSupplyQuantity ArrivalSupplyQuantities { get; } = new TimeCharterOutSupplyQuantity();

        /// <summary>
        /// The quantity of the row's bunker supplied on departure.
        /// </summary>
        public TimeCharterOutSupplyQuantity DepartureSupplyQuantities { get; } = new TimeCharterOutSupplyQuantity();

        /// <summary>
        /// The port of the row, as <see cref="Port" />.
        /// </summary>
        public TimeCharterOutPortItem Item => Port;
    }
}
