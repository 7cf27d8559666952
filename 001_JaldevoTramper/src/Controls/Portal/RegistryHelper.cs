using Microsoft.Win32;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class RegistryHelper
    {
        /// <summary>
        /// The key, under the current user, that holds the estimation list's settings.
        /// </summary>
        public const string Subkey = Jaldevo.Tramper.ViewModel.Portal.AppInfo.RegistryPath + @"\Estimation";

        /// <summary>
        /// The stored text, or the default when there is none.
        /// </summary>
        public static string GetString(string name, string defaultValue)
        {
            using var key = Registry.CurrentUser.OpenSubKey(Subkey);
            return key?.GetValue(name) as string ?? defaultValue;
        }

        public static void SetString(string name, string value)
        {
            using var key = Registry.CurrentUser.CreateSubKey(Subkey);
            key.SetValue(name, value ?? string.Empty);
        }
    }
}
