/*
 * Axis scale-break items-source converter that XAML can use inline as a markup extension. It
 * converts one way only, and ConvertBack throws NotSupportedException.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsXyChartAxisScaleBreakItemsSourceConverter : MarkupExtension, IMultiValueConverter
    {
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
