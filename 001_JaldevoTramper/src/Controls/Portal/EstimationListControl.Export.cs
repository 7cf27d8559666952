using System.Windows.Forms;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class EstimationListControl
    {
        /// <summary>
        /// Asks for the folder the workbooks are exported to, starting at the one used last; null
        /// when the user cancels.
        /// </summary>
        private string SelectExportFolder()
        {
            using var dialog = new FolderBrowserDialog { SelectedPath = GetStoredPath() };
            if (dialog.ShowDialog() != DialogResult.OK)
                return null;

            RegistryHelper.SetString("ExportFolder", dialog.SelectedPath);
            return dialog.SelectedPath;
        }

        /// <summary>
        /// The workbook id of the selected estimation; null when none is selected.
        /// </summary>
        public int? GetSelectedEstimationId() => SelectedWorkbookId;
    }
}
