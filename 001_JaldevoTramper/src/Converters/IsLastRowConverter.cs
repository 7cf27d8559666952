/*
 * Value converter that XAML can create inline, since ProvideValue returns itself. It exposes an
 * Invert switch that can be set from markup, and ConvertBack throws because it is one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Converters
{
    public partial class IsLastRowConverter : MarkupExtension, IValueConverter
    {
        public bool Invert { get; set; }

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
