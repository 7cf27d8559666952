using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The price of one bunker type.
    /// </summary>
    public class BunkerPriceItem
    {
        public BunkerType BunkerType { get; set; }


        public double? Quantity { get; set; }

        public Jaldevo.Tramper.Types.Currency.CurrencyData UnitPrice { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyData();

        /// <summary>
        /// The unit price with its currency; the same object as <see cref="UnitPrice"/>.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyData CurrencyData { get => UnitPrice; set => UnitPrice = value; }

        /// <summary>
        /// Quantity times unit price; null while either is missing.
        /// </summary>
        public double? Price { get; set; }

        /// <summary>
        /// The price the bunker is booked at as an expense.
        /// </summary>
        public double? ExpensePrice { get; set; }

        /// <summary>
        /// The price of all the rows of the row's bunker type in its list, as the time charter bunker
        /// calculator's merged total cell of the type shows it.
        /// </summary>
        public double? TotalPrice { get; set; }

        public BunkerType Type => BunkerType;
    }
}
