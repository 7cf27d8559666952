using System.Diagnostics;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SystemUtility
    {
        /// <summary>
        /// Starts the program of the file.
        /// </summary>
        internal static void StartProcess(string fileName) => Process.Start(fileName);
    }
}
