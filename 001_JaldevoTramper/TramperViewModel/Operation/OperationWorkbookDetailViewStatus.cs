namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The state of a workbook row in a list of operation workbooks.
    /// </summary>
    public enum OperationWorkbookDetailViewStatus
    {
        Processing,
        Completed,
        Confirmed,
        UpdatedRemote,
        UpdateForSaving,
        UpdateForDeleting,
    }
}
