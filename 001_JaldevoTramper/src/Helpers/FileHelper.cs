using System.Diagnostics;

namespace Jaldevo.Tramper.Helpers
{
    public static class FileHelper
    {
        /// <summary>
        /// Opens the file or folder with the program the shell gives it.
        /// </summary>
        public static void RunFile(string path)
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true })?.Dispose();
        }
    }
}
