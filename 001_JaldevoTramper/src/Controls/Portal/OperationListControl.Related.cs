using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The list's view model and chosen operation under the names the contract windows read them.
    /// </summary>
    public partial class OperationListControl
    {
        public OperationListVM ViewModel
        {
            get => viewModel;
            set => InitializeViewModel(value);
        }

        public bool IsSelectedRow => SelectedWorkbook != null;

        public bool IsSelected() => IsSelectedRow;

        public int? GetSelectedDataId() => SelectedWorkbookId;

        public int? SelectedOperationId => SelectedWorkbookId;
    }
}
