using System;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Converters.Portal
{
    public partial class CalendarIsFirstDayConverter
    {
        /// <summary>
        /// True when the date in slot 0 is the first day of its month.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values.ElementAtOrDefault(0) is DateTime date && date.Day == 1;
        }
    }
}
