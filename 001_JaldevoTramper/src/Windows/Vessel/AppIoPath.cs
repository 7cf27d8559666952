using System.IO;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public class AppIoPath
    {
        /// <summary>
        /// Null or empty paths return false before the file system is asked.
        /// </summary>
        public bool ExistsDirectory(string path) => !string.IsNullOrEmpty(path) && Directory.Exists(path);
    }
}
