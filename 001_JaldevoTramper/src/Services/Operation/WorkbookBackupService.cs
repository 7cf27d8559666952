using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Services.Operation
{
    /// <summary>
    /// Keeps a named backup of an open operation workbook on the workbook server. That server is
    /// not rebuilt, so nothing is sent and no backup is kept.
    /// </summary>
    public static class WorkbookBackupService
    {
        public static void Backup(WorkbookVM workbook, string name)
        {
        }
    }
}
