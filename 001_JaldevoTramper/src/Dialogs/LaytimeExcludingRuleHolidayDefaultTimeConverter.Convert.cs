using System;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class LaytimeExcludingRuleHolidayDefaultTimeConverter
    {
        /// <summary>
        /// A holiday date is shown from the start of its day.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is DateTime date ? date.Date : value;

        /// <summary>
        /// The first date given, from the start of its day; the holiday's own date comes first and
        /// the default date after it.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) =>
            values.OfType<DateTime>().Select(date => (object)date.Date).FirstOrDefault();
    }
}
