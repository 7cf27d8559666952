using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.FreightSoa
{
    /// <summary>
    /// The cargo of a shipment: its quantity and the unit of it.
    /// </summary>
    public class FreightSoaShipmentCargo : ObservableData
    {
        private double? quantity;
        private VoyageCharterQuantityUnitType quantityUnitType;

        public double? Quantity { get => quantity; set => SetField(ref quantity, value); }

        public VoyageCharterQuantityUnitType QuantityUnitType { get => quantityUnitType; set => SetField(ref quantityUnitType, value); }
    }
}
