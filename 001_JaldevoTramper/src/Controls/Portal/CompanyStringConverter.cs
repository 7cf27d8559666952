/*
 * WPF value converter that XAML can use directly as a markup extension. A null bound value gives a
 * fallback message built from resolved strings, any other value goes to a shared helper, and
 * converting back always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal
{
    public class CompanyStringConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // `value is object` is false only for null, so this branch handles a missing binding
            // value.
            if (!(value is object))
            {
                return MessageFormatter.Format(
                    StringTable2.StringResolver(247188),
                    ResourceLookup.Lookup(StringTable2.StringResolver(247186)),
                    StringTable2.StringResolver(247183));
            }
            
            return ValueConverterHelper.Convert(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw ExceptionFactory2.Create();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
