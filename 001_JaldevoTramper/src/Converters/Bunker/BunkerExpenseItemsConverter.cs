/*
 * Multi-value converter whose Convert returns Binding.DoNothing for any input, so a bound target
 * keeps its current value; Convert does not read IsDummy, and ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Jaldevo.Tramper.Types.Bunker;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Bunker
{
    public partial class BunkerExpenseItemsConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        public bool IsDummy { get; set; }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw Err.NotSupported();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
