using System.Globalization;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public static class SoaRegistryKeyExtensions
    {
        /// <summary>
        /// The stored number, or the default when it is missing, unreadable or outside [min, max].
        /// </summary>
        public static double GetDouble(this RegistryKey key, string name, double defaultValue, double min, double max)
        {
            var value = key.GetValue(name);
            double number = value is int whole ? whole
                : value is string text && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed) ? parsed
                : defaultValue;
            return number < min || number > max ? defaultValue : number;
        }

        public static void SetDouble(this RegistryKey key, string name, double value) =>
            key.SetValue(name, value.ToString("R", CultureInfo.InvariantCulture), RegistryValueKind.String);

        public static int GetInt(this RegistryKey key, string name, int defaultValue) => key.GetValue(name) is int value ? value : defaultValue;

        public static void SetInt(this RegistryKey key, string name, int value) => key.SetValue(name, value, RegistryValueKind.DWord);

        /// <summary>
        /// The stored flag (written as text or as a number), or the default when it is missing or unreadable.
        /// </summary>
        public static bool GetBoolean(this RegistryKey key, string name, bool defaultValue)
        {
            var value = key.GetValue(name);
            return value is int number ? number != 0
                : value is string text && bool.TryParse(text, out var flag) ? flag
                : defaultValue;
        }
    }
}
