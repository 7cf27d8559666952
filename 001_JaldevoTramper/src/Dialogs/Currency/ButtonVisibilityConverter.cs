/*
 * Lets this multi-value converter be placed directly in XAML as a markup extension, because
 * ProvideValue hands back the instance itself. Converting back is unsupported, so bindings using
 * it must stay one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Dialogs.Currency
{
    public partial class ButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
