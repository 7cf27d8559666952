namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public static class WindowSettings
    {
        /// <summary>
        /// The key, under the current user, that holds the statement windows' sizes.
        /// </summary>
        public static string GetRegistryPath() => Jaldevo.Tramper.ViewModel.Portal.AppInfo.RegistryPath;
    }
}
