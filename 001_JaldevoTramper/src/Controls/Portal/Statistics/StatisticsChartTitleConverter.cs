/*
 * Chart-title value converter that XAML can use inline as a markup extension. It converts one way
 * only, and any attempt to convert back throws.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsChartTitleConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
