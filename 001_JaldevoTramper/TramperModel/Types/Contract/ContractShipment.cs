using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Contract
{
    /// <summary>
    /// A shipment row of a voyage contract: a cargo quantity with its margin.
    /// </summary>
    public class ContractShipment : ObservableData
    {
        private string cargo;
        private double? quantity;
        private double? margin;
        private UnitType? unit;

        public string Cargo { get => cargo; set => SetField(ref cargo, value); }

        /// <summary>
        /// The id of the cargo the shipment names; null while it is not known.
        /// </summary>
        public int? CargoId { get; set; }

        public double? Quantity { get => quantity; set => SetField(ref quantity, value); }

        public double? Margin { get => margin; set => SetField(ref margin, value); }

        public UnitType? Unit { get => unit; set => SetField(ref unit, value); }
    }
}
