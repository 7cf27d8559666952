using System.Diagnostics;

namespace Jaldevo.Tramper.Windows.Vessel
{
    public class AppIoSys
    {
        /// <summary>
        /// Opens the folder in the file explorer.
        /// </summary>
        public void StartExplorer(string path) => Process.Start("explorer.exe", path);
    }
}
