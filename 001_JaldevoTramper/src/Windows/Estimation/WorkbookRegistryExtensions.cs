using System.Globalization;
using System.Windows;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Reads the values a workbook window keeps its place in.
    /// </summary>
    public static class WorkbookRegistryExtensions
    {
        /// <summary>
        /// The stored number, or the default when it is missing or not a number.
        /// </summary>
        public static double GetDoubleValue(this RegistryKey key, string name, double defaultValue, int decimals, int scale)
        {
            var value = key.GetValue(name);
            if (value is int number)
                return number;

            return value is string text && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed) ? parsed : defaultValue;
        }

        /// <summary>
        /// The stored window state; a missing value, or a minimized window, reads as normal.
        /// </summary>
        public static WindowState GetWindowState(this RegistryKey key, string name) =>
            key.GetValue(name) is int value && (WindowState)value != WindowState.Minimized ? (WindowState)value : WindowState.Normal;
    }
}
