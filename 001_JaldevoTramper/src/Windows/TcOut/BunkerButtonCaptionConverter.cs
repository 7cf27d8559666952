/*
 * Value converter that is also a markup extension. ProvideValue returns this same instance so XAML
 * can use it inline, and ConvertBack throws, so writing a value back through it fails.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Windows.TcOut
{
    public partial class BunkerButtonCaptionConverter : MarkupExtension, IValueConverter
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
