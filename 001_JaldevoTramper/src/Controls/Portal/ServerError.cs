namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Codes of the errors the workbook server answers with.
    /// </summary>
    public static class ServerError
    {
        public const int ParentWorkbookNotFound = 1;
    }
}
