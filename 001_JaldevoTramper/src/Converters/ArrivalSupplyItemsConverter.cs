/*
 * Lets the converter be written directly as a XAML markup extension, with ProvideValue handing
 * back the instance itself. Converting back is refused with NotSupportedException, so bindings
 * must be one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Converters
{
    public partial class ArrivalSupplyItemsConverter : MarkupExtension, IValueConverter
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
