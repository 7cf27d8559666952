using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// What the voyage and the time charter simulators' port lines have alike: the bunker type,
    /// the port's supplies of it, and the figures worked out for the line.
    /// </summary>
    public abstract class BunkerSimulatorPortViewItem : ObservableData, IBunkerSimulatorPortLine
    {
        public BunkerType? BunkerType { get; set; }

        public PortSupplyItem ArrivalSupply { get; set; }

        public PortSupplyItem DepartureSupply { get; set; }

        public abstract HirePortItem BunkerPort { get; }

        double? IBunkerSimulatorPortLine.ArrivalSupplyQuantity => ArrivalSupply.Quantity;

        double? IBunkerSimulatorPortLine.DepartureSupplyQuantity => DepartureSupply.Quantity;

        /// <summary>
        /// The days at sea to the port and in it, the bunker burnt at sea and in port, and the
        /// bunker on board on arrival and on departure (after the supplies).
        /// </summary>
        private double? seaDays;

        public double? SeaDays { get => seaDays; set => SetField(ref seaDays, value); }

        private double? portDays;

        public double? PortDays { get => portDays; set => SetField(ref portDays, value); }

        private double? seaConsumption;

        public double? SeaConsumption { get => seaConsumption; set => SetField(ref seaConsumption, value); }

        private double? portConsumption;

        public double? PortConsumption { get => portConsumption; set => SetField(ref portConsumption, value); }

        private double? arrivalRob;

        public double? ArrivalRob { get => arrivalRob; set => SetField(ref arrivalRob, value); }

        private double? departureRob;

        public double? DepartureRob { get => departureRob; set => SetField(ref departureRob, value); }
    }
}
