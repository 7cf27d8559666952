using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The members the estimation list window calls when it hosts the list for picking a sheet.
    /// </summary>
    public partial class EstimationListControl
    {
        public void LoadData(EstimationListVM vm) => InitializeViewModel(vm);

        /// <summary>
        /// A list for picking a sheet offers no menu that changes the list.
        /// </summary>
        public void EnableSelectMode(bool isSelectMode) => ShowListModifyMenu = !isSelectMode;

        public int? GetDataEstimationSheetId() => SelectedSheetId;

        /// <summary>
        /// Shows the workbooks of the root folder again.
        /// </summary>
        public void ChangeRootFolder()
        {
            viewModel.FolderTabData.SelectedFolderId = null;
            viewModel.RefreshWorkbook();
        }

        public void OpenEstimationSelected() => HandleOpenWorkbookEvent();
    }
}
