/*
 * Converts a multi-binding's values to a focused index and back. Convert passes the grid field by
 * reference to FocusedIndexValues.Read, and ConvertBack returns that grid first with the new
 * value, so it depends on an earlier Convert.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Converters;

namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class ActualLaytimeFocusedIndexConverter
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
