// Stand-in for DevExpress GridRowHandleToExcelRowNameConverter: holds values and raises events only.
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid.Themes
{
    /// <summary>
    /// Maps a row handle n of zero or more to n + 1 as text, such as 0 to "1"; anything else gives
    /// an empty string.
    /// </summary>
    public class GridRowHandleToExcelRowNameConverter : MarkupExtension, IValueConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is int rowHandle && rowHandle >= 0 ? (rowHandle + 1).ToString(culture) : string.Empty;
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}
