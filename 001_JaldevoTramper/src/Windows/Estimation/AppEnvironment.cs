using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// What the estimation workbook keeps of the user while the program runs: the options, the
    /// folder a workbook file was last opened from and the user's counters.
    /// </summary>
    internal sealed class AppEnvironment
    {
        public static AppEnvironment Current { get; } = new AppEnvironment();

        public Settings Options => Settings.Instance;

        /// <summary>
        /// The folder a workbook file was last opened from; null until one is.
        /// </summary>
        public static string LastDirectoryPath { get; set; }

        public static UserOption UserOption { get; } = new UserOption();
    }
}
