using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class BunkerSimulatorPriceViewItem : ObservableData
    {
        public BunkerType? Type { get; set; }

        public BunkerType? BunkerType => Type;

        public string LocationName { get; set; }

        public string CurrencyCode { get; set; }

        public BunkerSimulatorPriceViewType ViewType { get; set; }


        /// <summary>
        /// The bunker type the row's purchase quantity is bought as.
        /// </summary>
        public BunkerType? PurchaseQuantityNormalType => Type;


        /// <summary>
        /// The price row the row's events tell of: the row itself.
        /// </summary>
        public BunkerSimulatorPriceViewItem PriceItem => this;

        /// <summary>
        /// The price the row shows.
        /// </summary>
        public BunkerPriceItem Item { get; set; }

        /// <summary>
        /// The quantity to buy (the consumption until one is entered), its unit price, their product,
        /// and on the total row the sum of the prices.
        /// </summary>
        private double? quantity;

        public double? Quantity { get => quantity; set => SetField(ref quantity, value); }

        private double? unitPrice;

        public double? UnitPrice { get => unitPrice; set => SetField(ref unitPrice, value); }

        private double? price;

        public double? Price { get => price; set => SetField(ref price, value); }

        private double? totalPrice;

        public double? TotalPrice { get => totalPrice; set => SetField(ref totalPrice, value); }

    }
}
