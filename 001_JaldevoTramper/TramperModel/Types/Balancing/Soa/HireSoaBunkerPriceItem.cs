using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A bunker line of a hire statement: the bunker, its quantity and price.
    /// </summary>
    public class HireSoaBunkerPriceItem : ObservableData
    {
        private string bunkerName;
        private double? quantity;
        private double? unitPrice;
        private bool isApply = true;

        public string BunkerName { get => bunkerName; set => SetField(ref bunkerName, value); }

        public double? Quantity { get => quantity; set => SetField(ref quantity, value); }

        public double? UnitPrice { get => unitPrice; set => SetField(ref unitPrice, value); }

        public double? Price => Quantity * UnitPrice;

        /// <summary>
        /// The unit the price is given in.
        /// </summary>
        public Jaldevo.Tramper.Types.UnitType? UnitType { get; set; }

        /// <summary>
        /// Whether the line counts in the invoice.
        /// </summary>
        public bool IsApply { get => isApply; set => SetField(ref isApply, value); }

        /// <summary>
        /// The bunker name as read from the statement or as entered.
        /// </summary>
        public string OriginalOrEnteredBunkerName => BunkerName;
    }
}
