using System;
using System.Globalization;
using System.Windows.Data;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Balancing
{
    /// <summary>
    /// Tells whether the port of a row (or of the row of a grid cell) is locked.
    /// </summary>
    public class IsPortLockedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var row = value is GridColumnData cell ? cell.Row : value;
            return row is TimeCharterPortItem item && item.IsLocked;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}
