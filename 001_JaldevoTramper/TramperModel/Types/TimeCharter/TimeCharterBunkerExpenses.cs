using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The bunker expenses of a time charter sheet, found by bunker or by bunker name, with their prices.
    /// </summary>
    public class TimeCharterBunkerExpenses
    {
        private readonly TimeCharterSheet sheet;

        public TimeCharterBunkerExpenses(TimeCharterSheet sheet)
        {
            this.sheet = sheet;
        }

        public List<BunkerExpense> Items => sheet.Items;

        /// <summary>
        /// The expense of <paramref name="bunkerType" />; a new, empty one when the sheet has none.
        /// </summary>
        public BunkerExpense GetBunkerExpense(BunkerType bunkerType) => Items.FirstOrDefault(item => item.BunkerType == bunkerType) ?? new BunkerExpense { BunkerType = bunkerType };

        /// <summary>
        /// The expense of the bunker named <paramref name="name" />, or null.
        /// </summary>
        public BunkerExpense GetBunkerExpense(string name) => Items.FirstOrDefault(item => item.BunkerType.ToString() == name);

        public BunkerExpense Expense(string name) => GetBunkerExpense(name);

        public BunkerExpense Find(string name) => GetBunkerExpense(name);

        public MultiBunkerPrice Prices => sheet.BunkerExpense.BunkerPrices;

        /// <summary>
        /// The currency of the unit prices: the first one given, else the sheet's.
        /// </summary>
        public string GetCurrency() => Items.Select(item => item.UnitPrice?.CurrencyCode).FirstOrDefault(code => !string.IsNullOrEmpty(code)) ?? sheet.CurrencyRate?.Currency;
    }
}
