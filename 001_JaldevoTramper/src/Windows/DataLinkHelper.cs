using System;
using System.IO;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Link files (.mamd) that hand data to a new workbook.
    /// </summary>
    public static class DataLinkHelper
    {
        public static bool IsLinkFile(string path) => string.Equals(Path.GetExtension(path), ".mamd", StringComparison.OrdinalIgnoreCase) && File.Exists(path);

        public static string ReadLinkFile(string path) => File.ReadAllText(path);
    }
}
