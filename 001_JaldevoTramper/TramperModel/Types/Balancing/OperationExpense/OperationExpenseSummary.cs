namespace Jaldevo.Tramper.Types.Balancing.OperationExpense
{
    /// <summary>
    /// The totals of an operation expense's payments.
    /// </summary>
    public class OperationExpenseSummary
    {
        public double? TotalAmountVm { get; set; }

        public double? TotalPaidAmountVm { get; set; }

        public double? TotalMiscVm { get; set; }

        public double? TotalBalanceVm { get; set; }
    }
}
