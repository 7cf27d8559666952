using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The list's chosen workbook under the names the operation list window reads them.
    /// </summary>
    public partial class OperationListControl
    {
        public int? ObjectId => SelectedWorkbookId;

        public string WorkbookName => SelectedWorkbookName;

        public SheetType? SheetType => SelectedWorkbookType;

        /// <summary>
        /// Set when the list shows only the workbooks whose statistics are to be updated.
        /// </summary>
        public bool OnlyInvalidStatisticsData { get; set; }

        /// <summary>
        /// The workbooks the last delete could not remove.
        /// </summary>
        public List<int> DeleteFailedOperationIds { get; } = new List<int>();

        public void Init(OperationListVM viewModel) => InitializeViewModel(viewModel);
    }
}
