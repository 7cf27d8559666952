namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A row of a workbook's balancing summary tree.
    /// </summary>
    public class BalancingSummaryViewItem
    {
    }
}
