using System.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public static class OperationWorkbookWindow
    {
        public static WorkbookWindow Open(int workbookId, Window pivotWindow, WorkbookOpenType? openType, bool isStartOperation) =>
            WorkbookWindow.OpenWorkbook(workbookId, pivotWindow, openType, isStartOperation);
    }
}
