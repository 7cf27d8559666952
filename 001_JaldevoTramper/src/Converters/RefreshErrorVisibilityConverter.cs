/*
 * Value converter for a refresh error visibility state that XAML can create inline, because
 * ProvideValue returns the same instance. It supports only one-way binding, since ConvertBack
 * throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Converters
{
    public partial class RefreshErrorVisibilityConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
