namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// What the last update check found about the running program.
    /// </summary>
    internal static class ApplicationInfo
    {
        private static bool isNewestVersion;

        /// <summary>
        /// True once an update check found no newer program.
        /// </summary>
        public static bool IsApplicationNewestVersion() => isNewestVersion;

        public static void SetNewestVersion(bool isNewest) => isNewestVersion = isNewest;
    }
}
