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
        /// Makes a new workbook of the file's sheets in the store, opens it and restores the file into it; <paramref name="isRecovery" />
        /// opens it as a recovered workbook.
        /// </summary>
        public IWorkbookWindow CreateWorkbook(Window owner, string filePath, bool isRecovery)
        {
            var sheets = TramperFileHub.Esd5.Archive.Esd5ArchiveWriter.LoadContents(filePath).Sheets;
            var window = WorkbookWindow.OpenWorkbook(Jaldevo.Tramper.ViewModel.Estimation.WorkbookVM.CreateNew(null, null, null, sheets), null, owner, isRecovery ? WorkbookOpenType.Recovery : WorkbookOpenType.ReadWrite);
            window.RestoreWorkbook(filePath);
            return window;
        }
    }
}
