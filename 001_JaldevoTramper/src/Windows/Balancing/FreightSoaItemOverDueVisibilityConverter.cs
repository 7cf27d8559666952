/*
 * Lets this multi-value converter be written directly in XAML as a markup extension, with no
 * separate resource entry.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public partial class FreightSoaItemOverDueVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Bindings using this converter must not write back, because any update from the
            // target throws here.
            throw new NotSupportedException();
        }
    }
}
