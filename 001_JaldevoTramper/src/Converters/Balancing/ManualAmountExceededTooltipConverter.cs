/*
 * A multi-value converter for a manual amount exceeded tooltip that XAML can use inline, because
 * ProvideValue returns this same instance.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public partial class ManualAmountExceededTooltipConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Converting back throws, so bindings using this converter must be one-way.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
