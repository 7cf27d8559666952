using Microsoft.Win32;

namespace Jaldevo.App.Global
{
    public static class RegistryKeyExtensions
    {
        public static RegistrySubKey GetRegistrySubKey(this RegistryKey key, string subKey)
        {
            return new RegistrySubKey(key.CreateSubKey(subKey));
        }
    }
}
