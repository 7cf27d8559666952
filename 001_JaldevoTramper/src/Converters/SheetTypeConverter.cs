/*
 * Two-way converter between SheetType and its underlying integer, using plain unboxing casts in
 * each direction.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters {
    public class SheetTypeConverter : MarkupExtension, IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Unboxing a boxed enum to Int32 only works when SheetType's underlying type is int; a
            // null value or a value of another type throws.
            return (Int32)value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            return (SheetType)value;
        }
        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
