namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The profit of one sheet, as the workbook variables list it.
    /// </summary>
    public class WorkbookVariableProfitViewItem
    {
        public string SheetName { get; set; }

        public double? Profit { get; set; }
    }
}
