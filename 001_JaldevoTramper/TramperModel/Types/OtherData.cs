using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The other incomes and other expenses of a sheet, edited together in the others dialog.
    /// </summary>
    public class OtherData : ObservableData
    {
        public Other Income { get; set; } = new Other();

        public Other Expense { get; set; } = new Other();

        /// <summary>
        /// The names of the income lines, then of the expense lines.
        /// </summary>
        public string GetOtherName() => string.Join(", ", System.Linq.Enumerable.Select(System.Linq.Enumerable.Concat(System.Linq.Enumerable.Concat(Income.FixedItems, Income.FlexibleItems), System.Linq.Enumerable.Concat(Expense.FixedItems, Expense.FlexibleItems)), item => item.Name));
    }
}
