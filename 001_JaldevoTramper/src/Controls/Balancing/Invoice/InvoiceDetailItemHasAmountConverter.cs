/*
 * Multi-value converter that is also its own markup extension and reports whether either of two
 * bound values holds a double.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

public class InvoiceDetailItemHasAmountConverter : MarkupExtension, IMultiValueConverter
{
    public object Convert(
        object[] values,
        Type targetType,
        object parameter,
        System.Globalization.CultureInfo culture)
    {
        // values[0] is ignored and at least three values are required; a null or non-double value,
        // such as a boxed int, counts as no amount.
        return (values[1] is double || values[2] is double);
    }


    public object[] ConvertBack(
        object value,
        Type[] targetTypes,
        object parameter,
        System.Globalization.CultureInfo culture)
    {
        throw new NotSupportedException();
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

}
