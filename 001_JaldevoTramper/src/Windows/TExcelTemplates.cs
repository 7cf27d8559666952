/*
 * Tells estimation files from operation files by the path's extension alone, ignoring case; the
 * file itself is never opened.
 */
using System;
using System.IO;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The workbook file kinds the portal opens.
    /// </summary>
    public static class TExcelTemplates
    {
        /// <summary>
        /// "Voyage.TRE" matches, while a null path or one with no extension gives false.
        /// </summary>
        public static bool IsEstimationFilePath(string path) => string.Equals(Path.GetExtension(path), ".tre", StringComparison.OrdinalIgnoreCase);

        public static bool IsOperationFilePath(string path) => string.Equals(Path.GetExtension(path), ".tro", StringComparison.OrdinalIgnoreCase);
    }
}
