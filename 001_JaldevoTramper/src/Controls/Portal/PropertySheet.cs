using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class PropertySheet
    {
        /// <summary>
        /// The key, under the current user, that holds the portal grids' layouts.
        /// </summary>
        public const string GridLayoutKeyName = AppInfo.RegistryPath + @"\Grid";
    }
}
