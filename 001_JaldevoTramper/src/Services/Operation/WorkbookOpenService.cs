namespace Jaldevo.Tramper.Services.Operation
{
    /// <summary>
    /// Opens an operation workbook file from the workbook server. That server is not rebuilt, so
    /// no workbook is found and nothing opens.
    /// </summary>
    public static class WorkbookOpenService
    {
        public static void Open(string filePath)
        {
        }
    }
}
