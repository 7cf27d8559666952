using System;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Passes the events of one workbook window on to whoever follows the open workbook windows.
    /// </summary>
    internal static class WorkbookManager
    {
        public static event Action<int, WorkbookWindow> WorkbookEvent;

        public static void Notify(int workbookEvent, WorkbookWindow window) => WorkbookEvent?.Invoke(workbookEvent, window);
    }
}
