using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class ActualLaytimeFocusedIndexConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values?.FirstOrDefault() is GridControl gridControl)
                grid = gridControl;
            return values?.Length > 1 ? values[1] : Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return new object[] { grid, value };
        }
    }
}
