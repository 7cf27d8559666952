using System;
using System.Globalization;
using System.Windows.Data;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class DurationConverter
    {
        private const double HoursPerDay = 24.0;

        /// <summary>
        /// Values: the duration in days and the time unit to show it in.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            timeUnitType = values.Length > 1 && values[1] is TimeUnitType unit ? unit : TimeUnitType.Day;
            if (!(values[0] is double days))
            {
                return null;
            }

            return timeUnitType == TimeUnitType.Hour ? days * HoursPerDay : days;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            if (value is double duration && timeUnitType == TimeUnitType.Hour)
            {
                return new object[] { duration / HoursPerDay, Binding.DoNothing };
            }

            return new object[] { value, Binding.DoNothing };
        }
    }
}
