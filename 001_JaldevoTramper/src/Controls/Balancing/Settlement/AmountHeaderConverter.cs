/*
 * A one-way binding converter that, as a markup extension, can be declared inline in XAML and
 * supplies itself as the converter.
 */
using DevExpress.Data;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Balancing.Settlement {
    public partial class AmountHeaderConverter : MarkupExtension, IValueConverter {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // Two-way bindings through it fail whenever a value is written back to the source.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
