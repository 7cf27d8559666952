namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The quantity supplied to a port row of the time charter out bunker simulator.
    /// </summary>
    public class TimeCharterOutSupplyQuantity
    {
        public double? Quantity { get; set; }

        /// <summary>
        /// The unit price of the supply, and its price (quantity times unit price).
        /// </summary>
        public double? UnitPrice { get; set; }

        public double? Price => Quantity * UnitPrice;
    }
}
