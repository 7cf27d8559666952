using Jaldevo.Tramper.Windows.Estimation;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class WorkbookWindowManager
    {
        /// <summary>
        /// The open window of the estimation workbook, or null when there is none.
        /// </summary>
        public static WorkbookWindow Find(int workbookId) => WorkbookWindow.GetOpenedWorkbook(workbookId);
    }
}
