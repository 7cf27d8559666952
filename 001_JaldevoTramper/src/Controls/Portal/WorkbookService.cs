using System.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Estimation;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class WorkbookService
    {
        /// <summary>
        /// Opens the estimation workbook at the sheet, or brings its open window forward.
        /// </summary>
        public static WorkbookWindow ShowWorkbookWindow(int workbookId, int? sheetId, Window pivotWindow, WorkbookOpenType? openType) =>
            WorkbookWindow.OpenWorkbook(workbookId, sheetId, pivotWindow, openType);
    }
}
