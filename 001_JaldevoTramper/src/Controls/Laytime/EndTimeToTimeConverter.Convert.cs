using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class EndTimeToTimeConverter
    {
        /// <summary>
        /// The time of day of the end time, as the ConvertBack of this converter reads it.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values?.FirstOrDefault() is DateTime endTime ? endTime.ToString("HH:mm") : null;
        }
    }
}
