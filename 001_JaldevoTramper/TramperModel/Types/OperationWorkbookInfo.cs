namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A workbook of operation expenses, by its name.
    /// </summary>
    public class OperationWorkbookInfo
    {
        public string workbook_name { get; set; }
    }
}
