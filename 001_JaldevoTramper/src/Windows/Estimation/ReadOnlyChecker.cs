/*
 * Reads the read-only flag of an estimation workbook view model.
 */
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class ReadOnlyChecker
    {
        internal static bool IsReadOnly(WorkbookVM viewModel) => viewModel.IsReadOnly;
    }
}
