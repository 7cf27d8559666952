using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// One backup of a workbook in the restore list.
    /// </summary>
    public class AutoBackupViewItem
    {
        public WorkbookType WorkbookType { get; set; }

        /// <summary>
        /// The id of the backed-up workbook; null when it was never saved.
        /// </summary>
        public int? WorkbookKeyId { get; set; }

        /// <summary>
        /// The id of the workbook file the backup was made from.
        /// </summary>
        public int? SourceId { get; set; }

        public string FilePath { get; set; }
    }
}
