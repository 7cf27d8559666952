using System.Globalization;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    /// <summary>
    /// Window sizes kept as registry values under the user's settings key.
    /// </summary>
    public static class RegistryHelper
    {
        public static string GetWindowSettingPath() => WindowSettings.GetRegistryPath();

        /// <summary>
        /// The stored number, or the default when it is missing or not a number.
        /// </summary>
        public static double GetDoubleValue(RegistryKey key, string name, double defaultValue, int decimals, int scale)
        {
            var value = key.GetValue(name);
            if (value is int number)
                return number;

            return value is string text && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed) ? parsed : defaultValue;
        }

        public static int GetIntValue(RegistryKey key, string name, int defaultValue) => key.GetValue(name) is int value ? value : defaultValue;

        public static void SetValue(RegistryKey key, string name, double? value)
        {
            if (value.HasValue)
                key.SetValue(name, value.Value.ToString("R", CultureInfo.InvariantCulture), RegistryValueKind.String);
        }

        public static void SetValue(RegistryKey key, string name, int? value)
        {
            if (value.HasValue)
                key.SetValue(name, value.Value, RegistryValueKind.DWord);
        }
    }
}
