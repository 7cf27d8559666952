using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.FreightSoa
{
    /// <summary>
    /// A freight of a shipment: the freight per unit, the unit, the quantity and its address commission.
    /// </summary>
    public class FreightSoaFreight : ObservableData
    {
        private double? unitFreight;
        private VoyageCharterQuantityUnitType unitType;
        private double? quantity;

        public double? UnitFreight { get => unitFreight; set => SetField(ref unitFreight, value); }

        public VoyageCharterQuantityUnitType UnitType { get => unitType; set => SetField(ref unitType, value); }

        public double? Quantity { get => quantity; set => SetField(ref quantity, value); }

        public SoaAddCommission AddCommission { get; set; } = new SoaAddCommission();

        /// <summary>
        /// The reservation the freight belongs to; the freight takes its rate type.
        /// </summary>
        public FreightSoaReservation Owner { get; set; }
    }
}
