using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class VoyageBunkerSimulatorPortViewItem : ObservableData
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
