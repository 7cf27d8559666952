using System.Diagnostics;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class ServerLauncher
    {
        /// <summary>
        /// Starts the program with the source and target folders as its arguments.
        /// </summary>
        public static void StartSocket(string exePath, string sourceFolder, string targetFolder)
        {
            Process.Start(new ProcessStartInfo(exePath, $"\"{sourceFolder}\" \"{targetFolder}\"") { UseShellExecute = true })?.Dispose();
        }
    }
}
