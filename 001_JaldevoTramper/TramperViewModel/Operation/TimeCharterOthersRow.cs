using System.Linq;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The other incomes and expenses of a time charter sheet, added up each time they are read.
    /// </summary>
    public class TimeCharterOthersRow
    {
        private readonly OtherData others;

        public TimeCharterOthersRow(OtherData others)
        {
            this.others = others;
        }

        public double Income => others.Income.Sum(item => item.Amount ?? 0);

        public double Expense => others.Expense.Sum(item => item.Amount ?? 0);
    }
}
