namespace Jaldevo.Tramper.Types.Bunker
{
    public class PortBunkerItem
    {
        public double? OffHireQuantity { get; set; }

        public double? CanBeSuppliedQuantity { get; set; }

        public BunkerDailyConsumption WorkingConsumption { get; set; } = new BunkerDailyConsumption();

        public BunkerDailyConsumption IdleConsumption { get; set; } = new BunkerDailyConsumption();

        public PortSupply Supply { get; } = new PortSupply();

        public PortSupply Delivery { get; } = new PortSupply();

        public PortSupply Debunker { get; } = new PortSupply();

        /// <summary>
        /// The quantity remaining on board at the port.
        /// </summary>
        public double? Rob { get; set; }

        /// <summary>
        /// The quantity consumed at the port.
        /// </summary>
        public PortBunkerConsumption Consumption { get; } = new PortBunkerConsumption();

        /// <summary>
        /// The bunker the item is of.
        /// </summary>
        public Jaldevo.Types.BunkerType BunkerType { get; set; }

        public string BunkerTypeString => BunkerType.ToString();

        public string GetBunkerName() => BunkerTypeString;

        /// <summary>
        /// The price of the bunker supplied at the port.
        /// </summary>
        public Currency.CurrencyData TotalPrice { get; set; } = new Currency.CurrencyData();

        public PortBunkerConsumption GetConsumption() => Consumption;
    }
}
