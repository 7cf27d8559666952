/*
 * Passes the bound time zone through unchanged in both directions, so the view and the source
 * always hold the same object.
 */
using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters
{
    public partial class TimeZoneValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
