using System;
using System.Globalization;

namespace Jaldevo.Tramper.Controls.OperationBalancing;

public partial class InvoiceAmountRateTooltipConverter
{
    /// <summary>
    /// The tooltip shows the value's text; no value gives no tooltip.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value?.ToString();
    }
}
