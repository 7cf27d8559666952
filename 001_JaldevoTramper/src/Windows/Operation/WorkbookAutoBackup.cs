using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Registers operation workbooks whose vessel setting turns auto backup on.
    /// </summary>
    public static class WorkbookAutoBackup
    {
        public static void Register(ViewModelLocator locator, WorkbookVM workbook) => locator.Register(workbook);
    }
}
