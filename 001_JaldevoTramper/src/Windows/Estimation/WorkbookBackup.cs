using System;
using System.IO;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// The backup copies of workbook files, kept by file name in the backup folder.
    /// </summary>
    public static class WorkbookBackup
    {
        public static string BackupFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Tramper", "Backup");

        public static string GetBackupFilePath(string filePath) => Path.Combine(BackupFolder, Path.GetFileName(filePath));

        /// <summary>
        /// Writes a copy of the workbook file to the backup folder.
        /// </summary>
        public static void BackupFile(string filePath)
        {
            Directory.CreateDirectory(BackupFolder);
            File.Copy(filePath, GetBackupFilePath(filePath), true);
        }

        public static void DeleteBackupFile(string filePath)
        {
            var backupFilePath = GetBackupFilePath(filePath);
            if (File.Exists(backupFilePath))
            {
                File.Delete(backupFilePath);
            }
        }
    }
}
