/*
 * Extracts every entry of a zip archive under a root folder, rebuilding the archive's folder
 * layout and overwriting files that already exist there. It can also delete an archive file if one
 * exists. Instances come only from Create, which stores the given user name.
 */
using System.IO;
using System.IO.Compression;

namespace Jaldevo.Tramper.Commons
{
    /// <summary>
    /// Installs data archives into the user's data folder.
    /// </summary>
    public class DisassembleUtility
    {
        private DisassembleUtility(string user)
        {
            User = user;
        }

        public string User { get; }

        public static DisassembleUtility Create(string user) => new DisassembleUtility(user);

        public void InstallZipFile(string rootPath, string zipPath, string password, string filter)
        {
            Directory.CreateDirectory(rootPath);
            using var archive = ZipFile.OpenRead(zipPath);
            foreach (var entry in archive.Entries)
            {
                string target = Path.Combine(rootPath, entry.FullName);
                // An entry with an empty Name is a folder entry (its FullName ends in a slash), so
                // only the folder is created.
                if (string.IsNullOrEmpty(entry.Name))
                {
                    Directory.CreateDirectory(target);
                    continue;
                }
                // Parent folders are created first because ExtractToFile does not create them.
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                entry.ExtractToFile(target, true);
            }
        }

        public static void DeleteInstallZipFile(string zipPath)
        {
            if (File.Exists(zipPath))
            {
                File.Delete(zipPath);
            }
        }
    }
}
