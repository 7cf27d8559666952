namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a list of operation workbooks. The workbooks come from the program's server,
    /// which is not rebuilt here: the list holds what its owner puts in it.
    /// </summary>
    public class OperationWorkbookDetailListVM
    {
        public OperationWorkbookDetailViewData ViewData { get; } = new OperationWorkbookDetailViewData();

        /// <summary>
        /// Reads the list again; with no server to read from, the rows stay as they are.
        /// </summary>
        public void Refresh()
        {
        }
    }
}
