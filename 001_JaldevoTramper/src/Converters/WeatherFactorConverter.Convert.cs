/*
 * Converts a weather factor for display by its WeatherFactorType and back again; the type seen in
 * Convert is kept in the type field for ConvertBack.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class WeatherFactorConverter
    {
        /// <summary>
        /// Values: the factor and its <see cref="WeatherFactorType"/>.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // ConvertBack reads this field, so Convert must run first; a missing or wrong-typed
            // second value clears it.
            type = values.Length > 1 ? values[1] as WeatherFactorType? : null;
            if (!(values[0] is double value))
            {
                return null;
            }

            // Without a type the factor is shown unconverted.
            return type.HasValue ? Convert(value, type.Value) : value;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // The returned array carries the remembered type back as the second value.
            object factor = value is double number && type.HasValue ? ConvertBack(number, type.Value) : value;
            return new object[] { factor, type };
        }
    }
}
