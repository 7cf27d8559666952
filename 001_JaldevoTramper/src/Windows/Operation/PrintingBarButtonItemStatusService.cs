using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class PrintingBarButtonItemStatusService
    {
        /// <summary>
        /// Marks the workbook as printing while a print or comparison runs, so its print buttons
        /// show the busy state.
        /// </summary>
        public static void PrintingBarButtonItemClickDesc(WorkbookVM viewModel, bool isPrinting) => viewModel.IsPrinting = isPrinting;
    }
}
