namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class SaveNewAsFileWindow
    {
        /// <summary>
        /// The name of the file the user picked.
        /// </summary>
        public string GetFileName() => WorkbookName;

        /// <summary>
        /// The folder of the file the user picked, under which the workbook is filed.
        /// </summary>
        public int? GetRevision() => FolderId;
    }
}
