/*
 * Builds column header text for the amount list from a bound currency value. The converter
 * parameter "Total" or "Loading" picks the wording, and any other parameter gives null. As a
 * markup extension that returns itself, it can be used inline in XAML, and it converts one way
 * only.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Seal.Core;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public class OperationExpenseAmountListColumnHeaderTextConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var currency = GetCurrencyString(value);

            // With an empty currency, the Total branch passes an empty string to AsFormat, and the
            // Loading branch does the same.
            if ((parameter as string) == "Total")
            {
                var total = currency.HasValue() ? "合计 ${0}".AsFormat(currency) : string.Empty;
                return "Total".AsFormat(total);
            }
            if ((parameter as string) == "Loading")
            {
                // The Loading header puts the formatted currency after the "摘要" label, or leaves
                // it blank when there is no currency.
                var loading = currency.HasValue() ? "装运 ${0}".AsFormat(currency) : string.Empty;
                return "摘要 {0}".AsFormat(loading);
            }
            return null;
        }

        /// <summary>
        /// A non-empty string gets "(USD)" appended, so "CNY" becomes "CNY(USD)". Null, non-string
        /// or empty values give an empty string, which drops the currency part from both headers.
        /// </summary>
        private string GetCurrencyString(object value)
        {
            if (value is string currency && currency.HasValue())
            {
                return string.Format("{0}({1})", currency, "USD");
            }
            return string.Empty;
        }

        /// <summary>
        /// Headers are display-only, so converting back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
