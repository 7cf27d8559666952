using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.App.Logics
{
    /// <summary>
    /// The selected index of a time-zone editor from a bound index; anything else selects nothing.
    /// </summary>
    public class TimeZoneSelectedIndexConverter : IValueConverter
    {
        public static TimeZoneSelectedIndexConverter Instance { get; } = new TimeZoneSelectedIndexConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is int index ? index : -1;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}
