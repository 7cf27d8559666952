/*
 * Parses bound values to double and supplies the unit multipliers, which are always 1.0 both ways.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters
{
    public partial class UnitValueConverter
    {
        private static double? Convert(object value) {
            if (value == null) {
                return null;
            }
            // Formats and parses in the current culture; values that are not IConvertible or fail
            // to parse give null.
            if (value is IConvertible && double.TryParse(System.Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out var number)) {
                return number;
            }
            return null;
        }

        private static double GetMultiplier(object type) => 1.0;

        private static double GetMultiplierY(object type) => 1.0 / GetMultiplier(type);
    }
}
