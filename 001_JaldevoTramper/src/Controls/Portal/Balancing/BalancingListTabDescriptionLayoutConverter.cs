/*
 * Serves as a multi-value converter that can be placed directly in XAML markup, and supports
 * conversion only from sources to target.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class BalancingListTabDescriptionLayoutConverter : MarkupExtension, IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Reverse conversion is unsupported, so bindings using it must not write back.
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
