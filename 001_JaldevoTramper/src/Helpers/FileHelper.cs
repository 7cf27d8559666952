using System.Diagnostics;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Helpers
{
    public static class FileHelper
    {
        /// <summary>
        /// Opens the file or folder with the program the shell gives it.
        /// </summary>
        public static void RunFile(string path)
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true })?.Dispose();
        }

        /// <summary>
        /// The title of the open workbook window with the id; throws when none is open.
        /// </summary>
        public static string GetWorkbookFileTitle(int workbookId)
        {
            return Application.Current.Windows.OfType<Window>()
                .First(w => w is Windows.IWorkbookWindow workbook && workbook.WorkbookId == workbookId)
                .Title;
        }
    }
}
