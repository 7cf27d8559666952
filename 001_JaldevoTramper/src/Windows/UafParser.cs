using System.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Estimation;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Opens a workbook from a workbook (UAF) file.
    /// </summary>
    public class UafParser
    {
        /// <summary>
        /// Opens a new workbook window and loads the file into it; <paramref name="isRecovery" />
        /// opens it as a recovered workbook.
        /// </summary>
        public IWorkbookWindow CreateWorkbook(Window owner, string filePath, bool isRecovery)
        {
            var window = WorkbookWindow.OpenWorkbook(null, null, owner, isRecovery ? WorkbookOpenType.Recovery : WorkbookOpenType.ReadWrite);
            window.RestoreWorkbook(filePath);
            return window;
        }
    }
}
