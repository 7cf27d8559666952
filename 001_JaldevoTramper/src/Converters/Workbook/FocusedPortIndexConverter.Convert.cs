using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public partial class FocusedPortIndexConverter
    {
        /// <summary>
        /// values[0] is the port grid, values[1] the index of the focused port.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            grid = values.OfType<GridControl>().FirstOrDefault() ?? grid;
            return values.Length > 1 && values[1] is int index ? index : Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
