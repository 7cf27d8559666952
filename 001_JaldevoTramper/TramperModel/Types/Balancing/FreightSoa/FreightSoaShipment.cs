using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.FreightSoa
{
    /// <summary>
    /// A shipment of a freight statement: its cargo, ports, freight, dead freight and brokerages.
    /// </summary>
    public class FreightSoaShipment : ObservableData
    {
        private IPort loadingPort;
        private IPort dischargingPort;

        public FreightSoaShipmentCargo Cargo { get; set; } = new FreightSoaShipmentCargo();

        [Newtonsoft.Json.JsonProperty]
        public IPort LoadingPort { get => loadingPort; private set => SetField(ref loadingPort, value); }

        [Newtonsoft.Json.JsonProperty]
        public IPort DischargingPort { get => dischargingPort; private set => SetField(ref dischargingPort, value); }

        public FreightSoaFreight Freight { get; set; } = new FreightSoaFreight();

        public FreightSoaFreight DeadFreight { get; set; } = new FreightSoaFreight();

        public ObservableCollection<SoaBrokerage> ShipmentBrokeragesSource { get; } = new ObservableCollection<SoaBrokerage>();

        /// <summary>
        /// The quantity of the shipment.
        /// </summary>
        public FreightSoaQuantity Quantity { get; set; } = new FreightSoaQuantity();

        public List<FreightSoaQuantity> Quantities { get; } = new List<FreightSoaQuantity>();

        /// <summary>
        /// True when the shipment carries the entire cargo.
        /// </summary>
        public bool IsEntireCargo { get; set; }

        /// <summary>
        /// The VAT rate (%) on the shipment's freight.
        /// </summary>
        public double? FreightVatRate { get; set; }

        public void SetLoadingPort(IPort port) => LoadingPort = port;

        /// <summary>
        /// The cargo quantity of the shipment.
        /// </summary>
        public double CalculatePeriodQuantity() => Cargo.Quantity.GetValueOrDefault();

        public void SetDischargingPort(IPort port) => DischargingPort = port;
    }
}
