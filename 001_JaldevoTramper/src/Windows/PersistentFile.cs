using System.IO;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// A workbook file kept on this computer.
    /// </summary>
    public class PersistentFile
    {
        /// <summary>
        /// The id of the workbook the file was made from.
        /// </summary>
        public int? SourceId { get; set; }

        public WorkbookType WorkbookType { get; set; }

        public string Folder { get; set; }

        public string FileName { get; set; }

        public string GetFullPath() => Path.GetFullPath(Path.Combine(Folder ?? string.Empty, FileName));
    }
}
