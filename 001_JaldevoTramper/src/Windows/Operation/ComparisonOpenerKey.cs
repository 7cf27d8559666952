namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// What an editable comparison is opened by: its comparison workbook.
    /// </summary>
    public class ComparisonOpenerKey
    {
        public ComparisonOpenerKey(ComparisonWorkbook workbook)
        {
            Workbook = workbook;
        }

        public ComparisonWorkbook Workbook { get; }
    }
}
