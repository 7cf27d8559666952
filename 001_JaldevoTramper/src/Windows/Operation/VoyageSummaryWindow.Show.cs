using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class VoyageSummaryWindow
    {
        /// <summary>
        /// Shows the voyage summary of the workbook.
        /// </summary>
        public static void ShowWindow(WindowPosition windowPosition, WorkbookVM workbookVM) =>
            new VoyageSummaryWindow(windowPosition, workbookVM).ShowDialog();

        /// <summary>
        /// Whether the window finished loading, its size set.
        /// </summary>
        public bool IsLoadSuccess { get; private set; }

        private void SetLoadSuccess() => IsLoadSuccess = true;
    }
}
