using System;
using System.Globalization;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Reads and writes a layout value of a registry key; a missing key or value reads as the default.
    /// </summary>
    public static class LayoutControlHelper
    {
        public static T Get<T>(RegistryKey key, string name, T defaultValue)
        {
            var value = key?.GetValue(name);
            if (value == null)
                return defaultValue;
            try
            {
                return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return defaultValue;
            }
        }

        public static void Set<T>(RegistryKey key, string name, T value)
        {
            key?.SetValue(name, Convert.ToString(value, CultureInfo.InvariantCulture));
        }
    }
}
