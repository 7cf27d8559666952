namespace Jaldevo.Tramper.Types.OperationBalancing
{
    /// <summary>
    /// A detail line of an operation balancing entry: a receivable or payable amount.
    /// </summary>
    public class OperationBalancingDetailItem
    {
        public string Description { get; set; }

        public ArApType ArApType { get; set; }

        public decimal Amount { get; set; }
    }
}
