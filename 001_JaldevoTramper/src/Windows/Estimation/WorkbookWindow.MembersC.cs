using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// The answer of <see cref="ConfirmClose" /> that keeps the window open.
        /// </summary>
        private const string CancelClose = nameof(MessageBoxResult.Cancel);

        /// <summary>
        /// Asks whether a modified workbook is saved before the window closes: Yes saves, No
        /// closes without saving, Cancel keeps the window open. An unmodified workbook closes
        /// without asking.
        /// </summary>
        private string ConfirmClose()
        {
            if (!viewModel.IsModified)
                return nameof(MessageBoxResult.No);

            var result = MessageBox.Show(this, "Do you want to save the changes?", Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes)
                Save(false);

            return result.ToString();
        }

        /// <summary>
        /// Shows the values of the selected sheet again.
        /// </summary>
        private void UpdateSheetInfo() => UpdateSheetViews();

        /// <summary>
        /// Opens the help as the ribbon's help button does.
        /// </summary>
        private void HTMLHelp() => BbiHelp_ItemClick(this, null);

        /// <summary>
        /// Saves the workbook under the name and folder the user gives; nothing is saved when the
        /// window is closed without a folder.
        /// </summary>
        private void SaveWorkbookAs()
        {
            var saveNew = CreateSaveNewWindow();
            if (saveNew.ShowDialog() == true && saveNew.FolderId.HasValue)
                new SaveNewWorkbookHandler { saveNew = saveNew, Workbook = this }.SaveNewWorkbook();
        }
    }
}
