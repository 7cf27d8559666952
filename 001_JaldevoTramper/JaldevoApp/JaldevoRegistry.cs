using Microsoft.Win32;

namespace Jaldevo.App
{
    public static class JaldevoRegistry
    {
        /// <summary>
        /// The program's own key under <paramref name="key" />, created when it is missing; the caller disposes it.
        /// </summary>
        public static RegistryKey OpenJaldevoSubKey(this RegistryKey key) => key.CreateSubKey(Global.Constants.Registry);
    }
}
