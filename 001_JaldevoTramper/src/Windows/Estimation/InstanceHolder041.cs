using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Estimation;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class InstanceHolder041
    {
        internal static WorkbookControlDialog Create(WorkbookVM viewModel, WindowPosition windowPosition) => new WorkbookControlDialog(viewModel, windowPosition);
    }
}
