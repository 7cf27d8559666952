using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters
{
    public partial class ExcludedStatisticsStatusToBooleanConverter
    {
        /// <summary>
        /// True when the status is the one named by <see cref="CheckString"/>.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && value.ToString() == CheckString;
        }
    }
}
