using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// An other-cost item of an off-hire: the total and each party's share. The dialog that edits
    /// it names the amounts with an "Amount" suffix; those names stand for the same values.
    /// </summary>
    public class OffHireOtherItem
    {
        public CurrencyData Total { get; set; } = new CurrencyData();

        public CurrencyData OwnerExpense { get; set; } = new CurrencyData();

        public CurrencyData ChartererIncome { get; set; } = new CurrencyData();

        public CurrencyData HeadCpOwnerExpense { get; set; } = new CurrencyData();

        public CurrencyData SubCpOwnerExpense { get; set; } = new CurrencyData();

        public CurrencyData TotalAmount { get => Total; set => Total = value; }

        public CurrencyData OwnerExpenseAmount { get => OwnerExpense; set => OwnerExpense = value; }

        public CurrencyData ChartererIncomeAmount { get => ChartererIncome; set => ChartererIncome = value; }

        public CurrencyData SubCpOwnerExpenseAmount { get => SubCpOwnerExpense; set => SubCpOwnerExpense = value; }
    }
}
