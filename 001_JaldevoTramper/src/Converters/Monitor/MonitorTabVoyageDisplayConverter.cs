/*
 * Joins a monitor tab's title and voyage number into one header line. It returns an empty string
 * unless both bound values are strings.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 모니터 탭 Voyage 표시 컨버터.
    /// </summary>
    public class MonitorTabVoyageDisplayConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Reads values[0] and values[1] by index, so the binding must supply at least two
            // values.
            switch (values[0] as string)
            {
                // Example: "Monitor" and "12" give "Monitor - 12". The title must be non-null to
                // match, because the as cast makes a non-string null.
                case string title when values[1] is string voyageNo:
                    return $"{title} - {voyageNo}";
            }

            // Covers a missing or non-string title or voyage number.
            return "";
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
