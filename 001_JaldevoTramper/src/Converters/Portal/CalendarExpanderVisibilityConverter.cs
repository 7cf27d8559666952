/*
 * Serves as its own XAML markup extension by returning itself from ProvideValue. ConvertBack
 * always throws NotSupportedException, which limits bindings that use this multi-value converter
 * to the one-way direction.
 */
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

namespace Jaldevo.Tramper.Converters.Portal
{
    public partial class CalendarExpanderVisibilityConverter : MarkupExtension, IMultiValueConverter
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
