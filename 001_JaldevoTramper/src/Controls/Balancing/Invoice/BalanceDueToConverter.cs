/*
 * Multi-value converter that builds a "Balance due to ..." label from a payee name, a currency
 * code and an invoice type. ProvideValue returns the instance itself, so XAML can use it inline.
 * The static overload holds the logic and can be called directly.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

/// <summary>
/// The equivalent of a value converter, but for a multi-valued binding.
/// </summary>
public class BalanceDueToConverter : MarkupExtension, IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        var payeeName = values[0] as string;
        var currencyCode = values[1] as string;
        // The third value is cast directly, so it must be a boxed InvoiceType; the first two
        // become null when they are not strings.
        var invoiceType = (InvoiceType)values[2];
        return Convert(payeeName, currencyCode, invoiceType);
    }

    public static string Convert(string payeeName, string currencyCode, InvoiceType invoiceType)
    {
        // Payment guarantee and settlement invoices name Jaldevo instead of the payee.
        string entityName = invoiceType == InvoiceType.PaymentGuarantee || invoiceType == InvoiceType.Settlement ? "Jaldevo" : payeeName;

        // Example: payee "X" with currency "USD" on another invoice type gives "Balance due to X
        // (USD)"; a null or empty currency drops the brackets.
        return string.IsNullOrEmpty(currencyCode)
            ? $"Balance due to {entityName}"
            : $"Balance due to {entityName} ({currencyCode})";
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotSupportedException();
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }



}
