namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// A sheet of the workbook in the comparison.
    /// </summary>
    public class WorkbookComparisonViewItem
    {
        public int SheetIndex { get; set; }

        public bool IsBenchmark { get; set; }
    }
}
