/*
 * Builds a tooltip comparing an initial value with a current value through GetToolTip, passing
 * IsPercentValue along. A null array or fewer than two values gives null.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters
{
    public partial class ComparisonTooltipConverter
    {
        /// <summary>
        /// Values: initial, current and, optionally, the decimal places.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length < 2)
            {
                return null;
            }

            // The third value counts only when it is a boxed int; otherwise the decimal places
            // stay null. First or second values that are not doubles reach GetToolTip as null.
            int? decimalPlace = values.Length > 2 && values[2] is int places ? places : (int?)null;
            return GetToolTip(values[0] as double?, values[1] as double?, decimalPlace, IsPercentValue);
        }
    }
}
