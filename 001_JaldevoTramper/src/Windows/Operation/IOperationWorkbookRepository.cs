namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Operation workbooks as the database holds them.
    /// </summary>
    public interface IOperationWorkbookRepository
    {
        string FindWorkbookNameById(int workbookId);
    }
}
