/*
 * Value converter for a refresh-required state, usable inline from XAML because ProvideValue
 * returns itself. It is one-way, with ConvertBack throwing NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Converters
{
    public partial class RefreshRequiredConverter : MarkupExtension, IValueConverter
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
