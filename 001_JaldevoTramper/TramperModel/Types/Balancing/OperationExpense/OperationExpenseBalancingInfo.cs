namespace Jaldevo.Tramper.Types.Balancing.OperationExpense
{
    /// <summary>
    /// The payable and receivable totals of an operation expense.
    /// </summary>
    public class OperationExpenseBalancingInfo
    {
        public double PayableTotal { get; set; }

        public double ReceivableTotal { get; set; }

        public double PaidTotal { get; set; }

        public double ReceivedTotal { get; set; }
    }
}
