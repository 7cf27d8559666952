/*
 * Reads a calendar cell's date, month start date, month end date, expanded flag and first-day flag
 * from fixed binding positions and reduces them to a bool through ConvertSource. It serves as its
 * own markup extension and cannot convert back.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Portal
{
    public partial class CalendarBackgroundConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var date = values.ElementAtOrDefault(1) as DateTime?;
            var monthStartDate = values.ElementAtOrDefault(3) as DateTime?;
            var monthEndDate = values.ElementAtOrDefault(4) as DateTime?;
            var isExpanded = values.ElementAtOrDefault(5) as bool?;
            var isFirstDay = values.ElementAtOrDefault(8) as bool?;

            // ConvertSource takes the end date before the start date, unlike the binding order. A
            // value of the wrong type arrives as null through the as casts.
            return System.Convert.ToBoolean(ConvertSource(date, monthEndDate, monthStartDate, isFirstDay, isExpanded));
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
