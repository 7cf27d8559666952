using System;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    public class BunkerExpense
    {
        public BunkerType BunkerType { get; set; }

        public CurrencyData UnitPrice { get; set; } = new CurrencyData();

        public double? Quantity { get; set; }

        /// <summary>
        /// The background of a unit price cell; null leaves the cell's own background.
        /// </summary>
        public static System.Windows.Media.Brush GetUnitPriceBrush(object priceType, BunkerExpense item, DateTime? priceDate, bool isFixedUnitPrice)
        {
            return null;
        }

        public BunkerConsumption Consumption { get; set; } = new BunkerConsumption();

        public BunkerConsumption TimeConsumption { get; set; } = new BunkerConsumption();

        public double? CalculatedAmountWithoutAdditionalCost { get; set; }

        public bool IsAdditionalCost { get; set; }

        public bool IsFixed { get; set; }

        public double Duration { get; set; }

        public BunkerSpeed FocSpeed { get; set; } = new BunkerSpeed();

        public bool IsFixedBunker() => IsFixed;

        public double? GetUnitPrice() => UnitPrice?.Value;

        public double? GetQuantity() => Quantity;

        public BunkerType GetBunkerType() => BunkerType;

        public BunkerConsumption GetConsumption() => Consumption;

        public BunkerConsumption GetTimeConsumption() => TimeConsumption;

        /// <summary>
        /// A row that stands for no bunker of the sheet, shown so that one can be entered.
        /// </summary>
        public bool IsDummy { get; set; }


        /// <summary>
        /// The amount payable for the bunker.
        /// </summary>
        public double? Ap { get; set; }

        /// <summary>
        /// The quantity shown on a dummy row.
        /// </summary>
        public double? DummyQuantity { get; set; }

        public double? Price { get; set; }

        /// <summary>
        /// The price of all the rows of the row's bunker type in its list, as the time charter bunker
        /// calculator's merged total cell of the type shows it.
        /// </summary>
        public double? TotalPrice { get; set; }

        public BunkerType Type => BunkerType;

        /// <summary>
        /// Whether the row stands for a bunker of the sheet; a dummy row does not.
        /// </summary>
        public bool IsAvailable => !IsDummy;
    }
}
