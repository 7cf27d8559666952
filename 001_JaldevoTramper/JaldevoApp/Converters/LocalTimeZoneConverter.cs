using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.App.Converters
{
    /// <summary>
    /// Converts a UTC date and time to the local time zone.
    /// </summary>
    public class LocalTimeZoneConverter : MarkupExtension, IValueConverter
    {
        public LocalTimeZoneConverterMode Mode { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not DateTime dateTime)
            {
                return value;
            }

            DateTime local = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc).ToLocalTime();
            return Mode switch
            {
                LocalTimeZoneConverterMode.Date => local.Date,
                LocalTimeZoneConverterMode.Time => local.TimeOfDay,
                _ => local,
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is DateTime dateTime ? dateTime.ToUniversalTime() : value;

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
