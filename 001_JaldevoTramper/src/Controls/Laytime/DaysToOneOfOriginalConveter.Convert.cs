using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class DaysToOneOfOriginalConveter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is double days)
                originValue = days;
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return AllowEditing ? value : originValue;
        }
    }
}
