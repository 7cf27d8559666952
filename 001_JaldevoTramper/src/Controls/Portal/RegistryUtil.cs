using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class RegistryUtil
    {
        /// <summary>
        /// The key, under the current user, that holds the portal's settings.
        /// </summary>
        public static string GetRegistryPath() => AppInfo.RegistryPath;
    }
}
