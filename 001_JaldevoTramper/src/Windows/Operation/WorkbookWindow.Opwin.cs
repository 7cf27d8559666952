using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The comparison update and the named backup of the operation workbook window.
    /// </summary>
    public partial class WorkbookWindow
    {
        /// <summary>
        /// Prints again the comparison opened for the workbook; with none open, sheets are chosen
        /// for a new one.
        /// </summary>
        private void UpdateRelatedWorkbook()
        {
            var key = EditComparison.Find(viewModel);
            if (key == null)
            {
                OpenComparison();
                return;
            }

            key.Workbook.Report.CreateDocument();
            Print(key.Workbook.Report, 11.69 * ScreenDpi);
        }

        private void BackupWorkbook(string name)
        {
            Jaldevo.Tramper.Services.Operation.WorkbookBackupService.Backup(viewModel, name);
        }
    }
}
