using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// Sets the view model of a portal list hosted in a contract window.
    /// </summary>
    public static class PortalHelper
    {
        public static void SetContent(EstimationListControl control, EstimationListVM viewModel) => control.ViewModel = viewModel;

        public static void SetContent(OperationListControl control, OperationListVM viewModel) => control.ViewModel = viewModel;
    }
}
