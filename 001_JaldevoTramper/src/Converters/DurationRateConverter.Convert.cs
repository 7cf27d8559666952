/*
 * Shows a per-day rate either per day or per hour, and converts edits back to per day. The unit
 * chosen in Convert is kept in timeUnitType and reused by ConvertBack.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class DurationRateConverter
    {
        private const double HoursPerDay = 24.0;

        /// <summary>
        /// Values: the rate per day and the time unit to show it in.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            timeUnitType = values.Length > 1 && values[1] is TimeUnitType unit ? unit : TimeUnitType.Day;
            if (!(values[0] is double rate))
            {
                return null;
            }

            // A rate of 48 per day shows as 2 per hour.
            return timeUnitType == TimeUnitType.Hour ? rate / HoursPerDay : rate;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            if (value is double rate && timeUnitType == TimeUnitType.Hour)
            {
                // 2 per hour goes back as 48 per day; the unit source gets Binding.DoNothing, so
                // it is not updated.
                return new object[] { rate * HoursPerDay, Binding.DoNothing };
            }

            return new object[] { value, Binding.DoNothing };
        }
    }
}
