using System;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public static class RegistryUtil
    {
        /// <summary>
        /// The number stored under the name, kept between <paramref name="min" /> and
        /// <paramref name="max" />; the default when none is stored or it is not a number.
        /// </summary>
        public static double ReadRegistry(RegistryKey key, string name, double defaultValue, double min, double max)
        {
            if (!double.TryParse(key?.GetValue(name)?.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var value))
                return defaultValue;
            return Math.Min(max, Math.Max(min, value));
        }

        /// <summary>
        /// The whole number stored under the name; the default when none is stored or it is not one.
        /// </summary>
        public static int ReadRegistry(RegistryKey key, string name, int defaultValue)
        {
            return key?.GetValue(name) is int value ? value : defaultValue;
        }

        public static void WriteRegistry(RegistryKey key, string name, double value) => key.SetValue(name, value.ToString(System.Globalization.CultureInfo.InvariantCulture));

        public static void WriteRegistry(RegistryKey key, string name, int value) => key.SetValue(name, value, RegistryValueKind.DWord);
    }
}
