using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class ExportContextBuilder
    {
        /// <summary>
        /// The sheet a new workbook is saved from: the active one.
        /// </summary>
        internal static ISheetVM Build(WorkbookVM viewModel) => viewModel.ActiveSheet;
    }
}
