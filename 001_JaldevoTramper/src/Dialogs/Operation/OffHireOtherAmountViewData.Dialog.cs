using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    /// <summary>
    /// The names OffHireOtherAmountDialog and its XAML give the amounts and rates; each stands for
    /// the property of the same meaning.
    /// </summary>
    public partial class OffHireOtherAmountViewData
    {
        public CurrencyData OwnerExpenseAmounnt { get => OwnerExpenseAmount; set => OwnerExpenseAmount = value; }

        public CurrencyData ChartererIncomeAmounnt { get => ChartererIncomeAmount; set => ChartererIncomeAmount = value; }

        public CurrencyData HeadCpOwnerExpenseAmounnt { get => HeadCpOwnerExpenseAmount; set => HeadCpOwnerExpenseAmount = value; }

        public CurrencyData SubCpOwnerExpenseAmounnt { get => SubCpOwnerExpenseAmount; set => SubCpOwnerExpenseAmount = value; }

        public double? HeadCpRate { get => HeadCpOwnerExpenseRate; set => HeadCpOwnerExpenseRate = value; }

        public double? SubCpRate { get => SubCpOwnerExpenseRate; set => SubCpOwnerExpenseRate = value; }
    }
}
