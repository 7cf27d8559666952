/*
 * A markup-extension value converter with a settable CheckString. Its ConvertBack hands the
 * incoming value back unchanged, and ProvideValue returns the instance so XAML can use it inline.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public partial class ExcludedStatisticsStatusToBooleanConverter : MarkupExtension, IValueConverter
    {
        public string CheckString { get; set; }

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
