using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A reference to an operation workbook: its id and name.
    /// </summary>
    public class OperationWorkbookInfo : ObservableData
    {
        private bool isDeleted;

        public bool IsDeleted { get { return isDeleted; } set { SetField(ref isDeleted, value); } }

        public string workbook_name { get; set; }

        public OperationWorkbookInfo()
        {
        }

        public OperationWorkbookInfo(int? operationWorkbookId, string workbookName)
        {
            OperationWorkbookId = operationWorkbookId;
            workbook_name = workbookName;
        }

        public int? OperationWorkbookId { get; set; }

        public int? WorkbookId { get => OperationWorkbookId; set => OperationWorkbookId = value; }

        /// <summary>
        /// A reference to no workbook.
        /// </summary>
        public static OperationWorkbookInfo Empty => new OperationWorkbookInfo(null, null);

        /// <summary>
        /// The id of the operation workbook the expense belongs to.
        /// </summary>
        public int? OperationWorkbookIdForOwner() => OperationWorkbookId;

        public int? OperationID
        {
            get => OperationWorkbookId;
            set => OperationWorkbookId = value;
        }

        public string OperationName
        {
            get => workbook_name;
            set => workbook_name = value;
        }

        public string WorkbookName { get => workbook_name; set => workbook_name = value; }

        /// <summary>
        /// True when the whole workbook, not a part of it, is taken.
        /// </summary>
        public bool IsEntire { get; set; }

        /// <summary>
        /// The operation's status code; null when it is not known.
        /// </summary>
        public int? Status { get; set; }

        public OperationWorkbookInfo ToWorkbookInfo() => this;

        public int? GetOperationId() => OperationWorkbookId;

        public int? OperationId => OperationID;

        /// <summary>
        /// The workbook's number and description as the workbook edit shows and takes it.
        /// </summary>
        public string WorkbookNumberDescr { get => workbook_name; set => workbook_name = value; }

        /// <summary>
        /// The external document filed for the workbook's expense item; null when none.
        /// </summary>
        public int? ExternalDocumentId { get; set; }

        public int? ExpenseId { get; set; }

        public int? ExpenseItemId { get; set; }
    }
}
