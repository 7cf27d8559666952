using System;
using System.IO;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The program's folders in the user's local application data.
    /// </summary>
    public static class TramperLocalDataStorage
    {
        private static string Root => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Tramper");

        /// <summary>
        /// The folder is created only when create is true, and CreateDirectory does nothing if it
        /// already exists; the file itself is never created.
        /// </summary>
        public static string GetWriteFilePath(string fileName, bool create)
        {
            if (create)
            {
                Directory.CreateDirectory(Root);
            }
            return Path.Combine(Root, fileName);
        }

        /// <summary>
        /// Only builds the path; the folder may not exist yet.
        /// </summary>
        public static string GetLocalAppDataDesktopFolder(string name) => Path.Combine(Root, name);
    }
}
