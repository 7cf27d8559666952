/*
 * Multi-value converter that can be used directly as a XAML markup extension.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class BalancingWeeklyStatisticsSummaryConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Any binding that writes back through this converter throws, so it suits one-way bindings
        /// only.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();

        /// <summary>
        /// Returning the instance lets XAML use the converter inline without a resource
        /// declaration.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
