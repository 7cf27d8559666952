using System;
using System.Globalization;
using Jaldevo.Tramper.ViewModel.Portal;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class RegistryUtil
    {
        /// <summary>
        /// The key, under the current user, that holds the portal's settings.
        /// </summary>
        public static string GetRegistryPath() => AppInfo.RegistryPath;

        /// <summary>
        /// The number stored under the name, kept between <paramref name="min" /> and
        /// <paramref name="max" />; the default when none is stored or it is not a number.
        /// </summary>
        public static double ReadDouble(RegistryKey key, string name, double defaultValue, double min, double max)
        {
            if (!double.TryParse(key?.GetValue(name)?.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                return defaultValue;
            return Math.Min(max, Math.Max(min, value));
        }

        /// <summary>
        /// The whole number stored under the name; the default when none is stored or it is not one.
        /// </summary>
        public static int ReadInt32(RegistryKey key, string name, int defaultValue)
        {
            return key?.GetValue(name) is int value ? value : defaultValue;
        }

        /// <summary>
        /// Stores the number under the name, or deletes the value when it is null.
        /// </summary>
        public static void StoreValue(RegistryKey key, string name, double? value)
        {
            if (value.HasValue)
                key.SetValue(name, value.Value.ToString(CultureInfo.InvariantCulture));
            else
                key.DeleteValue(name, false);
        }

        public static void StoreValue(RegistryKey key, string name, int? value)
        {
            if (value.HasValue)
                key.SetValue(name, value.Value, RegistryValueKind.DWord);
            else
                key.DeleteValue(name, false);
        }
    }
}
