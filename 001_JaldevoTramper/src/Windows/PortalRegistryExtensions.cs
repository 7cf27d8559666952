/*
 * Registry reads and writes through RegistryKey extensions. Integers and flags are stored as
 * DWORD, with flags as 1 or 0, and doubles as invariant-culture strings. Reads fall back to a
 * default, null or Normal when the value is missing or of another kind.
 */
using System.Windows;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows
{
    public static class PortalRegistryExtensions
    {
        private const string EstimationIndexName = "EstimationIndex";

        /// <summary>
        /// Only a stored non-zero DWORD means created; a missing value, a string or 0 means not
        /// created.
        /// </summary>
        public static bool AlreadyCreateEstimationIndex(this RegistryKey key) => key.GetValue(EstimationIndexName) is int value && value != 0;

        public static void SetEstimationIndex(this RegistryKey key, bool created) => key.SetValue(EstimationIndexName, created ? 1 : 0, RegistryValueKind.DWord);

        /// <summary>
        /// The stored number as an integer, or the default when it is missing or not a number. The
        /// portal stores positions in hundredths (scale) and reads them back divided.
        /// </summary>
        public static int GetInt32Value(this RegistryKey key, string name, int defaultValue, int decimals, int scale)
        {
            object value = key.GetValue(name);
            if (value is int number)
            {
                return number;
            }
            // A string such as "12.7" parses with the invariant culture and the cast truncates
            // toward zero, giving 12; "-3.9" gives -3. Unparsable text and other kinds return
            // defaultValue.
            return value is string text && double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double parsed) ? (int)parsed : defaultValue;
        }

        /// <summary>
        /// The as int? yields null for a missing value or any kind that does not read back as int,
        /// such as a QWORD.
        /// </summary>
        public static int? GetIntValue(this RegistryKey key, string name) => key.GetValue(name) as int?;

        public static void SetIntValue(this RegistryKey key, string name, int value) => key.SetValue(name, value, RegistryValueKind.DWord);

        public static void SetInt32Value(this RegistryKey key, string name, int value) => key.SetValue(name, value, RegistryValueKind.DWord);

        /// <summary>
        /// The value is stored as a string because the registry has no floating-point kind. The
        /// invariant culture keeps the decimal point the same whatever the user's settings are.
        /// </summary>
        public static void SetDoubleValue(this RegistryKey key, string name, double value) => key.SetValue(name, value.ToString(System.Globalization.CultureInfo.InvariantCulture), RegistryValueKind.String);

        public static WindowState GetWindowStateValue(this RegistryKey key, string name) => key.GetValue(name) is int value ? (WindowState)value : WindowState.Normal;
    }
}
