using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A row of a list of operation workbooks.
    /// </summary>
    public class OperationWorkbookDetailViewItem
    {
        public OperationWorkbookInfo Workbook { get; set; }

        public OperationWorkbookDetailViewStatus? ViewStatus { get; set; }

        public OperationWorkbookDetailSubject Subject { get; set; }

        public OperationWorkbookDetailViewStatus? Status { get => ViewStatus; set => ViewStatus = value; }
    }
}
