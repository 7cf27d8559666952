/*
 * One-way WPF value converter that also acts as its own markup extension: ConvertBack throws
 * NotSupportedException and ProvideValue returns this same instance.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.OperationBalancing;

public partial class SettledAmountRateTooltipConverter : MarkupExtension, IValueConverter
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
