/*
 * Convert returns Binding.DoNothing for every input, so the multi-bound target keeps its current
 * value. ConvertBack throws NotSupportedException, so the binding can only run one way.
 * ProvideValue returns the instance, so XAML can use it inline.
 */
using Jaldevo.Types;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Bunker
{
    public partial class BunkerEditDefaultButtonConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding.DoNothing leaves the target property unchanged instead of setting null.
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
