namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// An operation workbook of the contract of a hire statement, as the user picks it.
    /// </summary>
    public class HireSoaContractWorkbook
    {
        public OperationWorkbookInfo Workbook { get; set; } = OperationWorkbookInfo.Empty;

        public bool IsSelected { get; set; }

        public bool IsChecked { get; set; }
    }
}
