/*
 * Reports to a multi-binding whether the current invoice id is in a collection of checked ids, as
 * a bool. The class is its own markup extension, so XAML can use it inline without declaring a
 * resource.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public class ContainsInvoiceIdConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other types, such as null or an unset binding value, give false. Both slots are
            // indexed directly, so the binding must supply at least two values. Example: ids {3,
            // 7} and current 7 give true.
            if (values[0] is IEnumerable<int> checkedInvoiceIds &&
                values[1] is int currentInvoiceId)
            {
                return checkedInvoiceIds.Contains(currentInvoiceId);
            }

            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
