using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The rows of a list of operation workbooks.
    /// </summary>
    public class OperationWorkbookDetailViewData
    {
        public ObservableCollection<OperationWorkbookDetailViewItem> ViewList { get; } = new ObservableCollection<OperationWorkbookDetailViewItem>();
    }
}
