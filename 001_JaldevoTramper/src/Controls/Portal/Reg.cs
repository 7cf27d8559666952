using System;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The portal lists' settings in the program's registry key.
    /// </summary>
    public static class Reg
    {
        public static string GetRegName() => Jaldevo.App.Global.Constants.Registry;

        /// <summary>
        /// The stored number kept within the bounds, or the default when none is stored or it cannot be read.
        /// </summary>
        public static double ReadNumber(RegistryKey key, string name, double defaultValue, double min, double max)
        {
            if (!double.TryParse(Convert.ToString(key?.GetValue(name), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double value))
            {
                return defaultValue;
            }

            return Math.Max(min, Math.Min(max, value));
        }

        public static bool ReadBoolean(RegistryKey key, string name, bool defaultValue)
        {
            return bool.TryParse(Convert.ToString(key?.GetValue(name)), out bool value) ? value : defaultValue;
        }
    }
}
