using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Sheets of operation workbooks, read from the database.
    /// </summary>
    public static class SheetManager
    {
        /// <summary>
        /// The last sheet of the workbook <paramref name="workbookId" />.
        /// </summary>
        public static ISheet GetSheet(int workbookId) => WorkbookVM.Open(workbookId, WorkbookOpenType.FromDatabase).LastSheet?.Sheet;
    }
}
