using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The list's view model and chosen estimation under the names the contract windows read them.
    /// </summary>
    public partial class EstimationListControl
    {
        public EstimationListVM ViewModel
        {
            get => viewModel;
            set => InitializeViewModel(value);
        }

        public bool IsSelectedRow => SelectedSheet != null;

        public bool IsSelected() => IsSelectedRow;

        public int? GetSelectedWorkbookId() => SelectedWorkbookId;

        public int? GetSelectedDataId() => SelectedSheetId;

        public int? SelectedEstimationId => SelectedWorkbookId;

        /// <summary>
        /// The sheet of the chosen estimation whose link to the contract is meant.
        /// </summary>
        public int? SelectedEstimationOwnerId => SelectedSheetId;
    }
}
