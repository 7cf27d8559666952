/*
 * Deletes a file by its path through File.Delete.
 */
using System.IO;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class FileSystem
    {
        public static void DeleteFile(string filePath) => File.Delete(filePath);
    }
}
