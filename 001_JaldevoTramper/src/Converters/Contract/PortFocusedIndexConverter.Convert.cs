using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class PortFocusedIndexConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return FocusedIndexValues.Read(values, ref grid);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return new object[] { grid, value };
        }
    }
}
