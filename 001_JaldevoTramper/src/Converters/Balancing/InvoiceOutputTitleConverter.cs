/*
 * Builds the title for the final invoice output from two bound values: a non-empty caption wins,
 * else a title derived from the invoice type, else a fixed no-selection message.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public class InvoiceOutputTitleConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The as cast turns a non-string first value into null, which then falls through to
            // the invoice type check.
            string caption = values[0] as string;

            if (!string.IsNullOrEmpty(caption))
                return caption;

            // If GetValueTypeTitle(false) returns "X", the title is "X in Final Invoice Output";
            // any non-InvoiceType second value gives the fallback.
            if (values[1] is InvoiceType invoiceType)
                return invoiceType.GetValueTypeTitle(false) + " in Final Invoice Output";

            return "No value type selected in Final Invoice Output";
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
