using System.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows;
using Jaldevo.Tramper.Windows.Estimation;

namespace Jaldevo.Tramper.Controls.Portal
{
    public class WorkbookWindowManager
    {
        public static WorkbookWindowManager Instance { get; } = new WorkbookWindowManager();

        /// <summary>
        /// The open window of the estimation workbook, or null when there is none.
        /// </summary>
        public static WorkbookWindow Find(int workbookId) => WorkbookWindow.GetOpenedWorkbook(workbookId);

        /// <summary>
        /// Opens the estimation workbook; a workbook that is open already is brought to the front
        /// unless <paramref name="activateOpened" /> is false, then it is returned as it is.
        /// </summary>
        public IWorkbookWindow OpenWindow(int workbookId, int? sheetId, Window pivotWindow, WorkbookOpenType openType, bool activateOpened = true)
        {
            if (!activateOpened && Find(workbookId) is WorkbookWindow opened)
                return opened;

            return WorkbookWindow.OpenWorkbook(workbookId, sheetId, pivotWindow, openType);
        }
    }
}
