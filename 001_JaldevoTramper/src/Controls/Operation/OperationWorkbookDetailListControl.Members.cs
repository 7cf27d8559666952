using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class OperationWorkbookDetailListControl
    {
        public void SetDataContext(OperationWorkbookDetailListVM viewModel) => InitializeViewModel(viewModel);
    }
}
