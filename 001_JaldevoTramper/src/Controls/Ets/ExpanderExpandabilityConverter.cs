/*
 * Multi-value converter that XAML can use inline and whose conversions leave every value
 * untouched: Convert returns Binding.DoNothing, and ConvertBack returns Binding.DoNothing for two
 * sources.
 */
using Jaldevo.Tramper.ViewModel.Ets;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Ets
{
    public partial class ExpanderExpandabilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // The two entries match a MultiBinding of two sources, and each of those sources is
            // told to keep its current value.
            return new object[] { Binding.DoNothing, Binding.DoNothing};
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
