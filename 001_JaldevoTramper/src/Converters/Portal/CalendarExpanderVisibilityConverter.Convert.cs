using System;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Jaldevo.Tramper.Converters.Portal
{
    public partial class CalendarExpanderVisibilityConverter
    {
        /// <summary>
        /// Slot 0: the day's invoice or operation items; slot 1: how many fit in the day.
        /// The expander shows when there are more items than fit.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var count = CalendarDayItems.Count(values.ElementAtOrDefault(0));
            var visibleCount = values.ElementAtOrDefault(1) as int? ?? 0;
            return count > visibleCount ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
