using System;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Converters.Portal
{
    public partial class CalendarExpandedConverter
    {
        /// <summary>
        /// Slot 0: the day's invoice or operation items; slot 1: whether the day is expanded.
        /// True when an expanded day has items.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var count = CalendarDayItems.Count(values.ElementAtOrDefault(0));
            return values.ElementAtOrDefault(1) as bool? == true && count > 0;
        }
    }
}
