namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class WorkbookEdit
    {
        /// <summary>
        /// Whether the editor holds neither a workbook nor a text.
        /// </summary>
        public bool IsNullOrEmpty() => WorkbookInfo == null && string.IsNullOrEmpty(EditValue as string);

        public bool IsAssigned() => !IsNullOrEmpty();

        /// <summary>
        /// Whether the editor holds a workbook that has an id.
        /// </summary>
        public bool IsValid() => WorkbookInfo?.OperationWorkbookId != null;

        /// <summary>
        /// Whether the workbook is being chosen from the list the editor opened; a change made
        /// then comes from the list, not from typing.
        /// </summary>
        public bool IsPopupOpen { get; set; }
    }
}
