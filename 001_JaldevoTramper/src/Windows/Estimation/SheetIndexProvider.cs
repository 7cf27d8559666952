using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SheetIndexProvider
    {
        /// <summary>
        /// The index of the active sheet; null when no sheet is active.
        /// </summary>
        internal static int? GetIndex(WorkbookVM viewModel) => viewModel.SheetIndex >= 0 ? viewModel.SheetIndex : (int?)null;
    }
}
