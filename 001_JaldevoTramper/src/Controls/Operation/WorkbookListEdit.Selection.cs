namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class WorkbookListEdit
    {
        /// <summary>
        /// The workbook of the row that has the focus, or null.
        /// </summary>
        public Jaldevo.Tramper.Types.OperationWorkbookInfo WorkbookInfo =>
            FocusedIndex >= 0 && WorkbookList != null && FocusedIndex < WorkbookList.Count ? WorkbookList[FocusedIndex] : null;
    }
}
