using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Repositories
{
    /// <summary>
    /// Operation workbooks as the database holds them.
    /// </summary>
    public static class OperationRepository
    {
        public static ISheet GetOperationSheet(int workbookId) => SheetManager.GetSheet(workbookId);
    }
}
