/*
 * A markup-extension value converter whose ConvertBack passes the bound value back unchanged, and
 * whose ProvideValue returns the instance so XAML can reference it inline.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public partial class ExcludedStatisticsStatusToVisibilityConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
