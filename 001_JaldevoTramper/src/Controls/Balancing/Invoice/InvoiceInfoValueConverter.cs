/*
 * Multi-value converter that is also its own markup extension and picks the text shown for the
 * invoice in the first bound value.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Balancing.Invoice;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

public class InvoiceInfoValueConverter : MarkupExtension, IMultiValueConverter
{
    public object Convert(
        object[] values,
        Type targetType,
        object parameter,
        System.Globalization.CultureInfo culture)
    {
        var invoice = values[0] as InvoiceInfo;
        if (invoice == null)
            return null;

        // A non-empty invoice number always wins.
        if (!string.IsNullOrEmpty(invoice.invoiceNo))
            return invoice.invoiceNo;

        var typeId = invoice.typeId;
        // With no number, an invoice with a typeId shows the placeholder "TEMP-"; with neither, or
        // when values[0] is not an InvoiceInfo, the result is null.
        if (typeId is not null)
            return "TEMP-";

        return null;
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
