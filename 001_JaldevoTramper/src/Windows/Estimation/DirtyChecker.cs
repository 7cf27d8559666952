/*
 * Reads an estimation workbook view model's IsModified flag.
 */
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class DirtyChecker
    {
        internal static bool IsDirty(WorkbookVM viewModel) => viewModel.IsModified;
    }
}
