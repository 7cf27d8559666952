/*
 * Value converter exposed as a markup extension. Convert always returns Binding.DoNothing, so the
 * binding leaves the target unchanged, while ConvertBack passes the value straight back to the
 * source.
 */
namespace Jaldevo.Tramper.Windows.Bunker
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Markup;

    public partial class IsInvalidRateConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
