using System.Globalization;
using Microsoft.Win32;

namespace Jaldevo.App.Extensions
{
    /// <summary>
    /// Numbers kept as registry values, with a default for a value that is missing or unreadable.
    /// </summary>
    public static class RegistryKeyValueExtensions
    {
        public static double GetDouble(this RegistryKey key, string name, double defaultValue)
        {
            return double.TryParse(key.GetValue(name) as string, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : defaultValue;
        }

        public static void SetDouble(this RegistryKey key, string name, double value)
        {
            key.SetValue(name, value.ToString("R", CultureInfo.InvariantCulture), RegistryValueKind.String);
        }

        public static int GetInt32(this RegistryKey key, string name, int defaultValue)
        {
            return key.GetValue(name) is int value ? value : defaultValue;
        }

        public static void SetInt32(this RegistryKey key, string name, int value)
        {
            key.SetValue(name, value, RegistryValueKind.DWord);
        }

        /// <summary>
        /// The value, or the default when it is missing, unreadable or outside [min, max].
        /// </summary>
        public static double GetDouble(this RegistryKey key, string name, double defaultValue, double min, double max)
        {
            double value = key.GetDouble(name, defaultValue);
            return value < min || value > max ? defaultValue : value;
        }
    }
}
