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
    }
}
