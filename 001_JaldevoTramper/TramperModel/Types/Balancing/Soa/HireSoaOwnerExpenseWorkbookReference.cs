namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The operation workbook an owner expense group of a hire statement refers to.
    /// </summary>
    public class HireSoaOwnerExpenseWorkbookReference
    {
        public OperationWorkbookInfo Workbook { get; set; } = OperationWorkbookInfo.Empty;
    }
}
