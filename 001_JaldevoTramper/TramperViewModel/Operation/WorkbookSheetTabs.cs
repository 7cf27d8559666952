namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The sheet tabs of an operation workbook.
    /// </summary>
    public class WorkbookSheetTabs
    {
        private readonly WorkbookVM workbook;

        public WorkbookSheetTabs(WorkbookVM workbook)
        {
            this.workbook = workbook;
        }

        /// <summary>
        /// The sheet of the selected tab, or null when no tab is selected.
        /// </summary>
        public object GetActiveSheet() => workbook.SelectedSheet?.Sheet;
    }
}
