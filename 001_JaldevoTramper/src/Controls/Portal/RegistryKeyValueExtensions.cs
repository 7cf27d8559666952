using System.Globalization;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class RegistryKeyValueExtensions
    {
        /// <summary>
        /// The stored number, or the default when it is missing or not a number.
        /// </summary>
        public static double GetDouble(this RegistryKey key, string name, double defaultValue, int decimals, int scale)
        {
            var value = key.GetValue(name);
            if (value is int number)
                return number;

            return value is string text && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed) ? parsed : defaultValue;
        }

        public static bool GetBool(this RegistryKey key, string name, bool defValue) =>
            key.GetValue(name) is int value ? value != 0 : defValue;

        public static void Set(this RegistryKey key, string name, double value) =>
            key.SetValue(name, value.ToString(CultureInfo.InvariantCulture), RegistryValueKind.String);

        public static void Set(this RegistryKey key, string name, bool value) =>
            key.SetValue(name, value ? 1 : 0, RegistryValueKind.DWord);

        public static double GetDoubleValue(this RegistryKey key, string name, double defaultValue) => key.GetDouble(name, defaultValue, 0, 0);

        public static bool GetBoolValue(this RegistryKey key, string name, bool defaultValue)
        {
            var value = key.GetValue(name);
            if (value is int number)
                return number != 0;

            return value is string text && bool.TryParse(text, out var parsed) ? parsed : defaultValue;
        }

        /// <summary>
        /// The portal's settings key, made when it is missing.
        /// </summary>
        public static RegistryKey GetSubKey(this RegistryKey key) => key.CreateSubKey(RegistryUtil.GetRegistryPath());

        public static double GetDouble(this RegistryKey key, string name, double defValue) => key.GetDouble(name, defValue, 0, 0);


        /// <summary>
        /// The sub key of the path given, made when it is not there yet.
        /// </summary>
        public static RegistryKey GetSubKey(this RegistryKey key, string subKeyPath) => key.CreateSubKey(subKeyPath);
    }
}
