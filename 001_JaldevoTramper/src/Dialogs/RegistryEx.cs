namespace Jaldevo.Tramper.Dialogs
{
    using Microsoft.Win32;
    using Jaldevo.App;

    /// <summary>
    /// Reads and writes the application's settings key under the current user.
    /// </summary>
    public static class RegistryEx
    {
        /// <summary>
        /// Opens the application's settings key for writing, creating it when it does not exist.
        /// </summary>
        public static RegistryKey GetCurrentUserRegistryKey() => Registry.CurrentUser.CreateSubKey(AppInfo.RegistryKeyPath);

        /// <summary>
        /// Stores the text under the name, or deletes the value when the text is null.
        /// </summary>
        public static void SetValueEx(this RegistryKey key, string name, string value)
        {
            if (value == null)
                key.DeleteValue(name, false);
            else
                key.SetValue(name, value, RegistryValueKind.String);
        }

        public static void DisposeEx(this RegistryKey key) => key.Dispose();
    }
}
