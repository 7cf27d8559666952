using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.FreightSoa
{
    /// <summary>
    /// The cargo of a shipment: the stored cargo picked on its card (id and name; a typed name
    /// with no id), its quantity and the unit of it.
    /// </summary>
    public class FreightSoaShipmentCargo : ObservableData
    {
        private int? id;
        private string name;
        private double? quantity;
        private VoyageCharterQuantityUnitType quantityUnitType;

        public int? Id { get => id; set => SetField(ref id, value); }

        public string Name { get => name; set => SetField(ref name, value); }

        public double? Quantity { get => quantity; set => SetField(ref quantity, value); }

        public VoyageCharterQuantityUnitType QuantityUnitType { get => quantityUnitType; set => SetField(ref quantityUnitType, value); }
    }
}
