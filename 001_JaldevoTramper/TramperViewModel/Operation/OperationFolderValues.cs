namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// An operation folder as the operation list shows it; no folder id means every workbook.
    /// </summary>
    public class OperationFolderValues
    {
        public int? FolderId { get; set; }

        public string Name { get; set; }
    }
}
