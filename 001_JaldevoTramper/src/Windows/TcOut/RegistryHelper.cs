using Jaldevo.Tramper.ViewModel.Portal;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// The program's key under the current user, and typed reads and writes of its values.
    /// </summary>
    public static class RegistryHelper
    {
        public static string RegistryPath => AppInfo.RegistryPath;

        /// <summary>
        /// The stored value, or <paramref name="defaultValue" /> when there is none.
        /// </summary>
        public static object ReadValue(this RegistryKey key, string name, object defaultValue) => key.GetValue(name, defaultValue);

        public static void WriteValue(this RegistryKey key, string name, object value) => key.SetValue(name, value);
    }
}
