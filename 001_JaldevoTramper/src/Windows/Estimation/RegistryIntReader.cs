using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class RegistryIntReader
    {
        /// <summary>
        /// The number stored under the name; the default when none is stored.
        /// </summary>
        internal static int ReadInt(RegistryKey registry, string name, int defaultValue) =>
            registry?.GetValue(name, defaultValue) is int value ? value : defaultValue;
    }
}
