using System.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Services.Operation
{
    /// <summary>
    /// Opens an operation workbook file: the workbook it holds is stored (under the id of the
    /// workbook already stored from that file, else a new one) and opened in its window.
    /// </summary>
    public static class WorkbookOpenService
    {
        public static void Open(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
                return;

            var workbook = OperationWorkbookFile.Read(filePath);
            workbook.Id = WorkbookVM.FindByFile(filePath);
            int workbookId = WorkbookVM.Store(workbook);
            WorkbookWindow.OpenWorkbook(workbookId, Application.Current.MainWindow, WorkbookOpenType.FromPortal);
        }
    }
}
