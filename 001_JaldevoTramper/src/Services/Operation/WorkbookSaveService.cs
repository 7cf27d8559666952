using System.Windows;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Services.Operation
{
    /// <summary>
    /// Saves the operation workbook open in a workbook window: its sheets are written to the
    /// workbook store (and to its file, when it was opened from one).
    /// </summary>
    public static class WorkbookSaveService
    {
        public static void Save(Window workbookWindow)
        {
            (workbookWindow?.DataContext as WorkbookVM)?.Save();
        }
    }
}
