using System;
using System.IO;

namespace Jaldevo.Tramper.Windows.Vessel
{
    /// <summary>
    /// The program's installation as the vessel import sees it.
    /// </summary>
    public class AppVersion
    {
        public static AppVersion Instance { get; } = new AppVersion();

        /// <summary>
        /// The folder of the user's program data.
        /// </summary>
        public string ConfigurationDirectoryPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Tramper");
    }
}
