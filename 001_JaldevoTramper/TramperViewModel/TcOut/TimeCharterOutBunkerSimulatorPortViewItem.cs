using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    public class TimeCharterOutBunkerSimulatorPortViewItem : IBunkerSimulatorPortLine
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

        /// <summary>
        /// The port's consumption options, as the port grid shows them.
        /// </summary>
        public PortConsumptionOption? PortConsumptionOption => Port?.PortConsumptionOption;

        public SpeedType? SpeedConsumptionOption => Port?.SpeedConsumptionOption;

        public double? ArrivalSupplyQuantity { get => ArrivalSupplyQuantities.Quantity; set => ArrivalSupplyQuantities.Quantity = value; }

        public double? ArrivalSupplyUnitPrice { get => ArrivalSupplyQuantities.UnitPrice; set => ArrivalSupplyQuantities.UnitPrice = value; }

        public double? ArrivalSupplyPrice => ArrivalSupplyQuantities.Price;

        public double? DepartureSupplyQuantity { get => DepartureSupplyQuantities.Quantity; set => DepartureSupplyQuantities.Quantity = value; }

        public double? DepartureSupplyUnitPrice { get => DepartureSupplyQuantities.UnitPrice; set => DepartureSupplyQuantities.UnitPrice = value; }

        public double? DepartureSupplyPrice => DepartureSupplyQuantities.Price;

        /// <summary>
        /// The speed to the port, the days at sea to it and in it, the bunker burnt at sea and in
        /// port, and the bunker on board on arrival and on departure (after the supplies).
        /// </summary>
        public double? Speed { get; set; }

        public double? SeaDay { get; set; }

        public double? PortDay { get; set; }

        public double? ConsumptionSea { get; set; }

        public double? ConsumptionPort { get; set; }

        public double? ArrivalRob { get; set; }

        public double? DepartureRob { get; set; }

        HirePortItem IBunkerSimulatorPortLine.BunkerPort => Port;

        double? IBunkerSimulatorPortLine.SeaDays => SeaDay;

        double? IBunkerSimulatorPortLine.PortDays => PortDay;

        double? IBunkerSimulatorPortLine.SeaConsumption => ConsumptionSea;

        double? IBunkerSimulatorPortLine.PortConsumption => ConsumptionPort;
    }
}
