/*
 * Builds header text for the paid list columns from multi-binding values and a string parameter
 * naming the column. It also returns itself as a markup extension, so XAML can use it inline. The
 * first value is an optional currency appended in parentheses, and a flag value picks between two
 * header wordings.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public partial class OperationExpensePaidListColumnHeaderTextConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var currencyUnit = this.GetCurrencyString(values.ElementAtOrDefault(0));
            // For example, a currency of "EUR" makes Budget with its flag set read
            // "Estimated(USD)(EUR)". A blank or non-string first value adds nothing.
            var unit = currencyUnit.IsNullOrWhiteSpace() ? string.Empty : $"({currencyUnit})";

            // Budget and Actual index values[1] directly, so their bindings must supply at least
            // two values.
            if (parameter is "Budget")
            {
                return $"{(this.IsFlagSet(values[1]) ? "Estimated" : "Original")}(USD){unit}";
            }

            if (parameter is "Actual") return $"{(this.IsFlagSet(values[1]) ? "Actual" : "Paid")}(USD){unit}";

            // Variance reads its flag from the first value rather than the second, and any other
            // parameter yields null.
            if (!(parameter is "Variance"))
                return null;
            return this.IsFlagSet(values[0]) ? "Extra" : "Variance";
        }

        private string GetCurrencyString(object value)
        {
            if (value is string valueAsString && valueAsString.IsNotNullOrWhiteSpace())
            {
                return $"{valueAsString}";
            }

            return string.Empty;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
