using System;
using System.Globalization;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public partial class FocusedPortIndexConverter
    {
        /// <summary>
        /// values[0] is the port grid, values[1] the index of the focused port.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return FocusedIndexValues.ReadPortIndex(values, ref grid);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
