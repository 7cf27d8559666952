using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class LaytimeTotalDHMConveter
    {
        /// <summary>
        /// A total in days as days, hours and minutes.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is double totalDays)
                return $"{GetDays(totalDays, IsAbsolute)}D {GetHours(totalDays, IsAbsolute)}H {GetMinutes(totalDays, IsAbsolute)}M";
            return value;
        }
    }
}
