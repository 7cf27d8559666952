using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public static class RegistryExtension
    {
        /// <summary>
        /// Opens the sub key for writing, creating it when it does not exist.
        /// </summary>
        public static RegistryKey OpenSubKeyAndCreate(RegistryKey parent, string subKey) => parent.CreateSubKey(subKey);
    }
}
