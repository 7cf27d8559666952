using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.App.Utility
{
    /// <summary>
    /// The horizontal alignment of a cell's value: numbers to the right, anything else to the left.
    /// </summary>
    public class CellAlignmentConverter : MarkupExtension, IValueConverter
    {
        public HorizontalAlignment DefaultAlignment { get; set; } = HorizontalAlignment.Left;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value switch
        {
            int or long or float or double or decimal => HorizontalAlignment.Right,
            _ => DefaultAlignment,
        };

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
